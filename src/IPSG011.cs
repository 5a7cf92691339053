/*
 * Shows the name of one file while printing it. XcpFile must be set before XCPPRINT, which reads
 * every line as code page 932 (Shift_JIS) and calls Print. Print raises PrintPage once per page,
 * and each call resumes at intLine, the cursor the pages share. Failures return 1 (read) or 2
 * (print) through SetErr, which also keeps the code and message in the public fields.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace IPS01 {
	/// <summary>
	/// XCPファイルを1件印刷する間、そのファイル名を表示する
	/// </summary>
	public partial class IPSG011 : System.Windows.Forms.Form {
		public IPSG011() {
			InitializeComponent();
		}

		public System.Text.StringBuilder StrErrMsg = new System.Text.StringBuilder(1024);
		public int intErrCode = 0;
		private string strXcpFile = "";
		private string[] strLines;
		private int intLine = 0;

		/// <summary>
		/// 印刷するXCPファイル
		/// </summary>
		public string XcpFile {
			get {
				return strXcpFile;
			}
			set {
				strXcpFile = value;
				lblXcpFile.Text = "「" + System.IO.Path.GetFileName(value) + "」を印刷しています。";
			}
		}

		/// <summary>
		/// XCPファイルの内容(Shift_JIS)を既定のプリンタに印刷する
		/// </summary>
		/// <returns>正常終了は0、エラーはintErrCodeと同じ値</returns>
		public int XCPPRINT() {
			try {
				strLines = System.IO.File.ReadAllLines(strXcpFile, System.Text.Encoding.GetEncoding(932));
			} catch (Exception exr) {
				return SetErr(1, "XCPファイルの読込に失敗しました。" + exr.Message);
			}
			try {
				// Reset so that a second call starts again at the first line.
				intLine = 0;
				prtDocument.DocumentName = System.IO.Path.GetFileName(strXcpFile);
				prtDocument.Print();
			} catch (Exception exp) {
				return SetErr(2, "印刷に失敗しました。" + exp.Message);
			}
			return 0;
		}

		private int SetErr(int intCode, string strMsg) {
			intErrCode = intCode;
			StrErrMsg = new System.Text.StringBuilder(strMsg);
			return intCode;
		}

		public void XCPFILEDELETE() {
			try {
				System.IO.File.Delete(strXcpFile);
			} catch (Exception exd) {
				// A failed delete is ignored and the file stays.
				exd.Message.ToString();
			}
		}

		private void prtDocument_PrintPage(object sender, PrintPageEventArgs e) {
			// 余白の内側に1行ずつ描き、残りの行は次のページへ送る
			// The page is drawn in points (MarginBounds is in 1/100 inch): Mono places text as if
			// the units were points, so in any other unit its lines land off the page.
			e.Graphics.PageUnit = GraphicsUnit.Point;
			using (Font prtFont = new Font("MS UI Gothic", 10f)) {
				// Hundredths of an inch times 0.72 give points: a top margin of 100 becomes 72.
				float fTop = e.MarginBounds.Top * 0.72f;
				float fHeight = prtFont.GetHeight(e.Graphics);
				// A line is drawn only if it fits above the bottom margin; an empty file gives one
				// blank page.
				while (intLine < strLines.Length && fTop + fHeight <= e.MarginBounds.Bottom * 0.72f) {
					e.Graphics.DrawString(strLines[intLine], prtFont, Brushes.Black, e.MarginBounds.Left * 0.72f, fTop);
					fTop += fHeight;
					intLine++;
				}
			}
			e.HasMorePages = intLine < strLines.Length;
		}
	}
}
