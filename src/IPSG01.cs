/*
 * Main window of a tool that imports, saves, prints and deletes XCP data files, taken either
 * directly or from LZH archives unpacked through the UNLHA32 DLL into a random temp folder. A tree
 * view shows the Download folder beside the executable, with folder names swapped to display names
 * on the way in (ChangeSubFolderName) and back again on the way out (ChangeNodeName). Printing
 * hands each XCP file to an IPSG011 form, saving copies files under Download\JData, and deleting
 * hands the resolved path to an IPSG013 form. Folders are read lazily: a "dummy" child marks a
 * node that has subfolders, and BeforeExpand swaps it for the real folders.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using System.Diagnostics;

using System.Text.RegularExpressions;
using System.IO;
using System.Text;
using System.Reflection;

namespace IPS01 {
	public partial class IPSG01 : System.Windows.Forms.Form {
		public IPSG01() {
			InitializeComponent();
		}

		/// <summary>
		/// Passes an ANSI command line to the DLL and gets its text output back in SzOutput, which
		/// is dwSize characters long; Archiv_UnXcp is the only caller shown.
		/// </summary>
		[DllImport("UNLHA32", EntryPoint = "Unlha", CharSet = CharSet.Ansi)]
		public static extern int Unlha(IntPtr hwnd, string szCmdLine, StringBuilder SzOutput, int dwSize);
		/// <summary>
		/// Holds the error details of the last print run; Printing replaces both fields with the
		/// values from each IPSG011 form it runs.
		/// </summary>
		public System.Text.StringBuilder StrErrMsg = new System.Text.StringBuilder(1024);
		public int intErrCode = 0;

		public static int iSleepTime=60000;
		/// <summary>
		/// Set only by a right-button MouseDown, so MouseUp opens the context menu only when that
		/// press began inside the tree.
		/// </summary>
		private bool isMouseDown = false;

		/// <summary>
		/// Returns the first AssemblyDescriptionAttribute of the executing assembly, or "" when
		/// there is none; it is used as the window title and as every message box caption.
		/// </summary>
		public string AssemblyDescription {
			get {
				object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				if (attributes.Length == 0) {
					return "";
				}
				return ((AssemblyDescriptionAttribute)attributes[0]).Description;
			}
		}


		private void IPSG01_Load(object sender, System.EventArgs e) {

			string strMSg = "";

			// Two or more processes with this process name mean another copy is already running;
			// that copy stays, and this one exits with code 0.
			if (System.Diagnostics.Process.GetProcessesByName((System.Diagnostics.Process.GetCurrentProcess()).ProcessName).Length >= 2) {
				strMSg = AssemblyDescription + "はすでに起動されています。";
				MessageBox.Show(strMSg, AssemblyDescription, MessageBoxButtons.OK, MessageBoxIcon.Information);
				Environment.Exit(0);
			}
			this.Text = AssemblyDescription;
			bool blRet = SetTreeView();
			if (!blRet) {
				MessageBox.Show("審査状況一覧データの取得ができません。" + "\r" + "\r" + "プログラムを終了します。", AssemblyDescription + " エラーメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				// Exit code 1 marks that the tree could not be built, as opposed to the normal
				// exit code 0.
				Environment.Exit(1);
			}


		}
		/// <summary>
		/// Always returns false: if the user confirms, Environment.Exit ends the process before the
		/// return, so a false result always means the user cancelled.
		/// </summary>
		private bool AppExit() {
			if (MessageBox.Show(AssemblyDescription + "を終了します。よろしいですか？", AssemblyDescription, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK) {
				Environment.Exit(0);
			}
			return false;
		}

		private void IPSG01_FormClosing(System.Object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs) {
			// Any close request, including the title bar X, goes through the confirm dialog, and
			// the close is cancelled unless the process exits.
			bool blret = AppExit();
			if (!blret) {
				eventArgs.Cancel = true;
			}
		}
		private void _tbrFile_Button1_Click(System.Object eventSender, System.EventArgs eventArgs) {
			Printing();
		}
		private void mnuPrint_Click(System.Object eventSender, System.EventArgs eventArgs) {
			Printing();
		}

		private void mnuSave_Click(System.Object eventSender, System.EventArgs eventArgs) {
			// Delete stays disabled until tvwFile_AfterSelect fires on the next selection change.
			this.mnuDelete.Enabled = false;
			SaveXcp();
		}

		private void mnuDelete_Click(System.Object eventSender, System.EventArgs eventArgs) {
			DeleteXcp();
		}

		private void _tbrFile_Button3_Click(System.Object eventSender, System.EventArgs eventArgs) {
			AppExit();
		}

		private void mnuExit_Click(System.Object eventSender, System.EventArgs eventArgs) {
			AppExit();
		}

		private void mnuVer_Click(System.Object eventSender, System.EventArgs eventArgs) {
			IPSG012 frmg012 = new IPSG012();
			frmg012.ShowDialog();
			frmg012.Dispose();
		}

		#region　メソッド

		private void tvwFile_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			// Any button first moves the selection to the node under the pointer; over empty space
			// GetNodeAt returns null and the selection is cleared, so later handlers can see no
			// node.
			tvwFile.SelectedNode = tvwFile.GetNodeAt(e.X, e.Y);
			if (e.Button == System.Windows.Forms.MouseButtons.Right) {
				pmnuPrint.Enabled = true;
				pmnuDelete.Enabled = true;
				if (tvwFile.SelectedNode != null) {
					// The two fixed folders, the root and JData, can be neither printed nor
					// deleted from the pop-up menu.
					if (tvwFile.SelectedNode.Text == "ﾀﾞｳﾝﾛｰﾄﾞ" || tvwFile.SelectedNode.Text == "審査状況一覧") {
						pmnuPrint.Enabled = false;
						pmnuDelete.Enabled = false;
					}
					// SetTreeView and BeforeExpand give their folder nodes SelectedImageIndex 1,
					// so Print is turned off for those nodes.
					if (tvwFile.SelectedNode.SelectedImageIndex == 1) {
						pmnuPrint.Enabled = false;
					}
				}
				isMouseDown = true;
			} else {
				isMouseDown = false;
			}

		}

		private void tvwFile_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (!isMouseDown)
				return;
			if (tvwFile.SelectedNode != null) {
				// Shows the menu at the release point, which is in tvwFile client coordinates, and
				// only if a node is still selected after MouseDown.
				pmnuFile.Show(tvwFile, e.Location);
			}
			isMouseDown = false;
		}
		private void tvwFile_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
			string strpath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
			TreeNode dirNode = e.Node;

			// Clearing first drops the "dummy" placeholder and any older children, so every
			// expansion reloads the folder from disk.
			dirNode.Nodes.Clear();

			// FullPath joins the node texts with the tree's path separator; e.g. "ﾀﾞｳﾝﾛｰﾄﾞ\審査状況一覧"
			// becomes "Download\JData" under the executable's folder.
			string sPath = dirNode.FullPath.Replace("ﾀﾞｳﾝﾛｰﾄﾞ", "Download");
			sPath = sPath.Replace("審査状況一覧", "JData");
			DirectoryInfo dirinfo = new DirectoryInfo(System.IO.Path.Combine(strpath, sPath));

			DirectoryInfo[] strDirInfos = dirinfo.GetDirectories();

			foreach (DirectoryInfo strDirInfo in strDirInfos) {
				try {
					string sNode =ChangeSubFolderName(strDirInfo);
					TreeNode newNode = dirNode.Nodes.Add(sNode);

					newNode.ImageIndex = 0;
					newNode.SelectedImageIndex = 1;

					//Look to see if there are any sub-directories.
					DirectoryInfo[] SubDirs = strDirInfo.GetDirectories();
					//If there are then add a dummy so we can drill-down.
					if (SubDirs.Length > 0)
						newNode.Nodes.Add("dummy");
				} catch (Exception exs) {
					// A folder that cannot be read is skipped, and the loop goes on with the next
					// sibling.
					exs.Message.ToString();
				}
			}
		}
		private void tvwFile_AfterSelect(System.Object sender, TreeViewEventArgs e) {
			this.mnuDelete.Enabled = true;
			// SelectedNode is the node just selected, so it is never null here.
			if (tvwFile.SelectedNode.Text == "ﾀﾞｳﾝﾛｰﾄﾞ" || tvwFile.SelectedNode.Text == "審査状況一覧") {
				this.mnuDelete.Enabled = false;
			}
		}

		private string ChangeSubFolderName(System.IO.DirectoryInfo sdi) {
			string nymm = sdi.Name.Replace("Download", "ﾀﾞｳﾝﾛｰﾄﾞ");
			nymm = nymm.Replace("JData", "審査状況一覧");
			try {
				// Folders named with six digits, an underscore and ten digits are shown as a
				// month; e.g. "202403_0123456789" becomes "2024年03月分". Any other name keeps only
				// the Download/JData display swap.
				Regex regex = new Regex("^\\d{6}_\\d{10}");
				if (regex.IsMatch(nymm)) {
					nymm = nymm.Substring(0, 4) + "年" + nymm.Substring(4, 2) + "月分";
					return nymm;
				} else {
					return nymm;
				}
			} catch (Exception exb) {
				exb.Message.ToString();
				return nymm;
			}
		}
		private bool SetTreeView() {
			tvwFile.ImageList = imlSmallIcon;

			try {
				TreeNode newNode = new TreeNode("ﾀﾞｳﾝﾛｰﾄﾞ");
				newNode.ImageIndex = 0;
				newNode.SelectedImageIndex = 1;
				tvwFile.Nodes.Add(newNode);
				// The placeholder gives the root an expand mark, and ExpandAll fires BeforeExpand,
				// which swaps it for the real subfolders right away.
				newNode.Nodes.Add("dummy");
				newNode.ExpandAll();

				return true;
			} catch (Exception ext) {
				ext.Message.ToString();
				return false;
			}

		}

		private bool Printing() {
			// Without a default printer, the method returns before any file dialog opens.
			if (!GetDefaulPrinterNM()) {
				MessageBox.Show("プリンタが定義されていません。", AssemblyDescription + " エラーメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			cmnDialogOpen.Title = "ﾃﾞｰﾀの取込";
			cmnDialogOpen.Filter = "ﾃﾞｰﾀ (*.lzh ; *.xcp)|*.lzh;*.xcp";
			cmnDialogOpen.CheckFileExists = true;
			cmnDialogOpen.CheckPathExists = true;
			cmnDialogOpen.ShowReadOnly = false;
			cmnDialogOpen.FileName = "";

			while (true) {
				// FileName is cleared before each showing, so a cancelled dialog leaves it "" and
				// ends the method.
				cmnDialogOpen.ShowDialog();

				if ("" == cmnDialogOpen.FileName) {
					return false;
				}

				System.Text.Encoding enc = System.Text.Encoding.GetEncoding(932);
				// The full path is measured in bytes of code page 932, and names longer than 255
				// bytes send the user back to the dialog.
				if (enc.GetByteCount(cmnDialogOpen.FileName) <= 255) {
					break;
				} else {
					MessageBox.Show("選択されたファイルは、ファイル名が長すぎます。\n別のﾌｧｲﾙを指定してください。", AssemblyDescription, MessageBoxButtons.OK, MessageBoxIcon.Information);
					cmnDialogOpen.FileName = "";
				}

			}
			string sExt = System.IO.Path.GetExtension(cmnDialogOpen.FileName).ToUpper();
			string strTempFolder = "";
			// Stays empty for any extension other than .XCP or .LZH, so such a file gets the
			// no-data message.
			string[] xcpfilenames=new string[0];
			if (".XCP".Equals(sExt)) {
				//XCPを指定した場合には、以下の設定で
				xcpfilenames = new string[1];
				xcpfilenames[0] = cmnDialogOpen.FileName;
			} else if (".LZH".Equals(sExt)) {
				string strarchive_file_name = cmnDialogOpen.FileName;
				string strexport_file_name = "*.xcp";
				int intCode = 0;
				string strMsg = "";
				if (!CleateTempFolder(out strTempFolder)) {
					return false;
				}
				// The wildcard collects every XCP file unpacked into the temp folder; DLL return
				// codes are not checked here, and only the file listing decides what is printed.
				xcpfilenames = Archiv_UnXcp(strarchive_file_name, strTempFolder + @"\", strexport_file_name, out intCode, out strMsg);

			}
			if (xcpfilenames.Length == 0) {
				MessageBox.Show("選択されたファイルには、印刷可能なデータがありません。", AssemblyDescription, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			string sfm;
			// If any selected file name already exists anywhere under Download\JData, nothing in
			// the batch is printed, and the message names the holding folder in display form.
			if (DuplicationFileCheck(xcpfilenames, out sfm)) {
				MessageBox.Show("「" + sfm + "」はすでに存在しています。", AssemblyDescription, MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				foreach (string strxcpfile in xcpfilenames) {
					IPSG011 frmg011 = new IPSG011();
					frmg011.XcpFile = strxcpfile;
					frmg011.Show();
					// Lets the new form paint before XCPPRINT runs on this same thread.
					System.Windows.Forms.Application.DoEvents();
					frmg011.Refresh();
					int intret = frmg011.XCPPRINT();
					intErrCode = frmg011.intErrCode;
					StrErrMsg = frmg011.StrErrMsg;
					if (".LZH".Equals(sExt)) {
						// Only files unpacked from an archive are deleted after printing; a
						// directly chosen XCP file is left in place.
						frmg011.XCPFILEDELETE();
					}
					frmg011.Dispose();

					if (intret != 0) {
						MessageBox.Show("印刷処理中にエラーが発生しました。" + "\r" + "\r" + "\r" + "コード：" + intErrCode.ToString() + "\r" + "\r" + "メッセージ：" + StrErrMsg.ToString(), AssemblyDescription + " エラーメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						// The first failing file stops the batch, so later files in the same
						// archive are not printed.
						DeleteTempWorkUnlha(strTempFolder);
						return false;
					}
				}
			}
			// For an XCP file strTempFolder is still "", so the delete throws and
			// DeleteTempWorkUnlha ignores the error.
			DeleteTempWorkUnlha(strTempFolder);

			return true;
		}

		private void DeleteTempWorkUnlha(string strbase_directory_name) {
			try {
				// Recursive delete: the temp folder goes with everything unpacked into it.
				System.IO.Directory.Delete(strbase_directory_name,true);
			} catch (Exception exe) {
				exe.Message.ToString();
			}
		}
		private bool DuplicationFileCheck(string[] xcpfilenames, out string sfm) {
			try {
				//既に同じファイルがないかチェック
				string strpath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

				foreach (string xcpfn in xcpfilenames) {
					//同じファイル名を検索する
					string[] dirNames = System.IO.Directory.GetFiles(System.IO.Path.Combine(strpath, @"Download\JData"), System.IO.Path.GetFileName(xcpfn), System.IO.SearchOption.AllDirectories);
					if (dirNames.Length >= 1) {
						//親からフォルダ名を取得する
						string strFolderName = System.IO.Path.GetDirectoryName(dirNames[0]);
						strFolderName = System.IO.Path.GetFileName(strFolderName);

						Regex regex = new Regex("^\\d{6}_\\d{10}");
						if (regex.IsMatch(strFolderName)) {
							sfm = strFolderName.Substring(0, 4) + "年" + strFolderName.Substring(4, 2) + "月分";
							return true;
						} else {
							sfm = strFolderName;
							return true;
						}

					}
				}

				sfm = "";
				return false;
			} catch (Exception exs) {
				exs.Message.ToString();
				sfm = "";
				return false;
			}
		}

		private bool SaveXcp() {
			cmnDialogOpen.Title = "ﾃﾞｰﾀの取込";
			cmnDialogOpen.Filter = "ﾃﾞｰﾀ (*.lzh ; *.xcp)|*.lzh;*.xcp";
			cmnDialogOpen.CheckFileExists = true;
			cmnDialogOpen.CheckPathExists = true;
			cmnDialogOpen.ShowReadOnly = false;
			cmnDialogOpen.FileName = "";

			while (true) {
				cmnDialogOpen.ShowDialog();

				if ("" == cmnDialogOpen.FileName) {
					return false;
				}

				System.Text.Encoding enc = System.Text.Encoding.GetEncoding(932);
				if (enc.GetByteCount(cmnDialogOpen.FileName) <= 255) {
					break;
				} else {
					MessageBox.Show("選択されたファイルは、ファイル名が長すぎます。\n別のﾌｧｲﾙを指定してください。", AssemblyDescription, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    try {
                        // Reopens the dialog in the folder of the rejected file; a path that
                        // GetDirectoryName cannot handle leaves the old start folder.
                        cmnDialogOpen.InitialDirectory = Path.GetDirectoryName(cmnDialogOpen.FileName);
                    } catch (Exception exs) {
                        exs.Message.ToString();
                    }
					cmnDialogOpen.FileName = "";
				}
			}
			string sExt = System.IO.Path.GetExtension(cmnDialogOpen.FileName).ToUpper();
			if (".XCP".Equals(sExt)) {
				//XCPを指定した場合には、単に子フォルダへのコピーをすればよい
				string strpath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) ;
				strpath = System.IO.Path.Combine(strpath, @"Download\JData");
				string sTempFolderNM = System.IO.Path.GetFileNameWithoutExtension(cmnDialogOpen.FileName);
				sTempFolderNM = System.IO.Path.Combine(strpath, sTempFolderNM);
				Copy_XCP_FILE(cmnDialogOpen.FileName, System.IO.Path.Combine(sTempFolderNM, System.IO.Path.GetFileName(cmnDialogOpen.FileName)));

			} else if (".LZH".Equals(sExt)) {
				string strarchive_file_name = cmnDialogOpen.FileName;
				string strbase_directory_name = "";
				string strexport_file_name = "*.xcp";
				int intCode = 0;
				string strMsg = "";
				if (!CleateTempFolder(out strbase_directory_name)) {
					return false;
				}
				string[] sRet = Archiv_UnXcp(strarchive_file_name, strbase_directory_name + @"\", strexport_file_name, out intCode, out strMsg);
				if (sRet.Length == 0) {
					MessageBox.Show("選択されたファイルには、有効なデータがありません。", AssemblyDescription +" エラーメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				foreach (string strxcpfile in sRet) {
					string strpath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) ;
					strpath = System.IO.Path.Combine(strpath, @"Download\JData");
					string sTempFolderNM = System.IO.Path.GetFileNameWithoutExtension(strarchive_file_name);
					// All files from one archive share one folder named after the archive, not
					// after each file.
					sTempFolderNM = System.IO.Path.Combine(strpath, sTempFolderNM);
					Copy_XCP_FILE(strxcpfile, System.IO.Path.Combine(sTempFolderNM, System.IO.Path.GetFileName(strxcpfile)));
				}
				// Temp cleanup runs even when no files were unpacked.
				DeleteTempWorkUnlha(strbase_directory_name);
			}
			// Sorts the existing nodes; the reload that follows rebuilds the JData level from
			// disk.
			this.tvwFile.Sort();
			// As at the start, the placeholder and the collapse make ExpandAll fire BeforeExpand
			// again, which reads JData and the saved folders, even when JData was missing then.
			this.tvwFile.Nodes[0].Nodes.Add("dummy");
			this.tvwFile.Nodes[0].Collapse();
			this.tvwFile.Nodes[0].ExpandAll();
			return true;

		}

		private bool CleateTempFolder(out string strTempFolder) {
			try {
				// GetRandomFileName gives a new folder name under the user's temp path, so
				// separate runs do not share a folder.
				DirectoryInfo dirinfo = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName()));
				strTempFolder = dirinfo.FullName;
				return true;
			} catch (Exception exg) {
				string sErrMsg = "Desc:(CleateTempFolder) \t";
				sErrMsg = sErrMsg + exg.ToString();
				sErrMsg = sErrMsg + "一時フォルダの作成";
				MessageBox.Show(sErrMsg, AssemblyDescription + " エラーメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				// On failure the caller receives "" and returns false itself, after this method
				// has shown the exception text.
				strTempFolder = "";
				return false;
			}
		}

		private bool DeleteXcp() {
			// A right click on empty space leaves no node selected, and there is nothing to delete.
			if (tvwFile.SelectedNode == null) {
				return false;
			}
			IPSG013 frmg013 = new IPSG013();
			string sPath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) ;
			// ChangeNodeName returns an absolute path, and Path.Combine returns a rooted second
			// argument as it is.
			string DeletePath =ChangeNodeName(tvwFile.SelectedNode.FullPath);
			// IPSG013 gets the disk path found from the selected node's display path.
			frmg013.XcpFile = System.IO.Path.Combine(sPath, DeletePath);
			frmg013.ShowDialog();
			if (frmg013.blRet == true) {
				// The node is removed only when IPSG013 reports success in blRet; the tree is not
				// reread.
				tvwFile.SelectedNode.Remove();
			}
			frmg013.Dispose();

			// Returns true whether or not the delete went through.
			return true;

		}

		private string ChangeNodeName(string sSel) {
			string strpath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) ;

			sSel = sSel.Replace("ﾀﾞｳﾝﾛｰﾄﾞ", "Download");
			sSel = sSel.Replace("審査状況一覧", "JData");

			string sFolderName = System.IO.Path.GetFileName(sSel);
			// Reverses ChangeSubFolderName: "2024年03月分" becomes "202403" (Substring(5, 2) skips
			// the 年 at index 4), and the first folder matching "202403_*" in the parent is
			// returned.
			Regex regex = new Regex("^\\d{4}年\\d{2}月分");
			if (regex.IsMatch(sFolderName)) {
				sFolderName = sFolderName.Substring(0, 4) + sFolderName.Substring(5, 2);
				string spath = System.IO.Path.GetDirectoryName(sSel);
				string[] dirNames = System.IO.Directory.GetDirectories(System.IO.Path.Combine(strpath, spath), sFolderName + "_*");
				if (dirNames.Length >= 1) {
					return dirNames[0];
				}
			}
			// Used for non-month names, and for month names with no matching folder on disk.
			return System.IO.Path.Combine(strpath, sSel);
		}

		/// <summary>
		/// LZH書庫から指定したファイルを解凍する
		/// </summary>
		/// <param name="strarchive_file_name">解凍するファイル名</param>
		/// <param name="strbase_directory_name">解凍先</param>
		/// <param name="strexport_file_name">ワイルドカード指定</param>
		/// <param name="intCode">解凍処理の戻り値</param>
		/// <param name="strMsg">エラーメッセージ</param>
		/// <returns>解凍したファイル名の一覧</returns>
		private string[] Archiv_UnXcp(string strarchive_file_name, string strbase_directory_name, string strexport_file_name, out int intCode, out string strMsg) {


			string[] result = new string[0];
			string sErrMsg;
			//呼び出し元に渡すウィンドウハンドル
			IntPtr hwnd = default(IntPtr);
			int iRetCode = 0;
			string szCmdLine;

			//'出力用文字列の用意
			System.Text.StringBuilder szOutput = new System.Text.StringBuilder();
			// The capacity is also passed to the DLL as the output size, so messages longer than
			// 256 characters are cut off.
			szOutput.Capacity = 256;

			// The archive and destination paths are quoted so spaces survive; the wildcard follows
			// unquoted, and the destination comes in with a trailing backslash.
			szCmdLine = "e" + " -gm -f1 -n1 " + "\"" + strarchive_file_name + "\" " + "\"" + strbase_directory_name + "\" " + strexport_file_name;
			//' 解凍処理の呼び出し ---------------

			iRetCode = Unlha(hwnd, szCmdLine, szOutput, szOutput.Capacity);
			intCode = iRetCode;
			strMsg = szOutput.ToString();


			try {
				// The result is whatever matches the wildcard in the destination after the call,
				// so on failure it is often empty.
				result = System.IO.Directory.GetFiles(strbase_directory_name, strexport_file_name);
				return result;
			} catch (Exception exe) {

				sErrMsg = "Desc:(Archiv_UnXcp) \t";
				sErrMsg = sErrMsg + strbase_directory_name + strexport_file_name;
				sErrMsg = sErrMsg + "\t" + exe.Message;
				sErrMsg += "解凍したファイル名の取得";
				MessageBox.Show(sErrMsg, AssemblyDescription + " エラーメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return result;
			}

		}

		private bool Copy_XCP_FILE(string sourceFileName, string destFileName) {
			string sErrMsg;
			try {
				// Creates the destination folder, and any missing parents, on first use.
				if (!(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(destFileName)))) {
					System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(destFileName));
				}
				System.IO.File.Copy(sourceFileName, destFileName, true);
				return true;
			} catch (Exception exe) {
				sErrMsg = "Desc:(Copy_XCP_FILE) ";
				sErrMsg += "\t" + "XCPファイルコピー処理に失敗しました。";
				sErrMsg = sErrMsg + "sourceFileName=" + sourceFileName + " destFileName=" + destFileName;
				sErrMsg = sErrMsg + "\t" + exe.Message;
				MessageBox.Show(sErrMsg, AssemblyDescription + " エラーメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
		}


		/// <summary>
		/// プリンタのデフォルト値を取得得するが、設定されていないと例外が出る
		/// ※プリンタ選択用ダイアログが表示されない
		/// </summary>
		/// <returns>プリンタがあればtrue</returns>
		private bool GetDefaulPrinterNM() {
			try {
				System.Drawing.Printing.PrintDocument prninfo = new System.Drawing.Printing.PrintDocument();
				// A new PrintDocument starts with the system default printer, so an empty name
				// means none is set; any exception also counts as no printer.
				string defaultNM = prninfo.PrinterSettings.PrinterName;
				if (defaultNM.ToString() == "") {
					//プリンタなし
					return false;
				} else {
					//プリンタあり
					return true;
				}
			} catch  {
				return false;
			}
		}


		#endregion
	}
}
