/*
 * Confirmation dialog for deleting a folder, whose path comes in XcpFile. OK deletes it, sets
 * blRet only on success, shows the error otherwise and closes either way; Cancel closes through
 * its DialogResult, leaving blRet false.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace IPS01 {
	/// <summary>
	/// 保存したフォルダを、確認のうえ中身ごと削除する
	/// </summary>
	public partial class IPSG013 : System.Windows.Forms.Form {
		public IPSG013() {
			InitializeComponent();
		}

		/// <summary>
		/// 削除するフォルダのフルパス
		/// </summary>
		public string XcpFile = "";
		/// <summary>
		/// 削除したときだけtrue
		/// </summary>
		public bool blRet = false;

		private void IPSG013_Load(object sender, System.EventArgs e) {
			this.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyDescriptionAttribute))).Description;
			lblMsg.Text = "「" + System.IO.Path.GetFileName(XcpFile) + "」を削除します。よろしいですか？";
		}

		private void cmdOK_Click(System.Object eventSender, System.EventArgs eventArgs) {
			try {
				// Recursive, so a folder that still holds files or subfolders is removed too.
				System.IO.Directory.Delete(XcpFile, true);
				blRet = true;
			} catch (Exception exd) {
				MessageBox.Show("「" + System.IO.Path.GetFileName(XcpFile) + "」を削除できませんでした。" + "\r" + "\r" + exd.Message, this.Text + " エラーメッセージ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			this.Close();
		}
	}
}
