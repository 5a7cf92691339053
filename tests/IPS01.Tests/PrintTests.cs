/*
 * Prints through the toolbar and reads the result back from the PDFs that CUPS-PDF writes under
 * the user's PDF folder, using pdftotext.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace IPS01.Tests {
	public class PrintTests : ProgramTest {
		static string PdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

		// CUPS-PDF writes the job a little later.
		static string PrintedText() {
			// Polls up to 300 times every 100 ms, about 30 seconds, for a non-empty PDF, waits
			// half a second more for the write to finish, and gives null on timeout.
			for (int i = 0; i < 300; i++) {
				string pdf = Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf").FirstOrDefault() : null;
				if (pdf != null && new FileInfo(pdf).Length > 0) {
					Thread.Sleep(500);
					return Ui.Run("pdftotext", "\"" + pdf + "\" -");
				}
				Thread.Sleep(100);
			}
			return null;
		}

		[Fact]
		public void PrintXcpPrintsAllItsLinesOnAsManyPagesAsTheyNeed() {
			// Emptied first so that the only PDF found is this job's.
			if (Directory.Exists(PdfDir)) Directory.Delete(PdfDir, true);
			string[] lines = Enumerable.Range(1, 80).Select(i => "審査状況 " + i + "行目").ToArray();
			Ui.Answer(Ui.Choose(Xcp("print1.xcp", lines)));
			frm._tbrFile_Button1.PerformClick();
			string text = PrintedText();
			Assert.All(lines, line => Assert.Contains(line, text));
			// pdftotext ends each page with a form feed, so one left after trimming the last means
			// at least two pages.
			Assert.Contains("\f", text.TrimEnd('\f'));
			Assert.Empty(Directory.GetFiles(Ui.JData, "*", SearchOption.AllDirectories));
		}

		[Fact]
		public void UnreadableFileGivesCodeAndMessage() {
			IPSG011 frmg011 = new IPSG011();
			frmg011.XcpFile = Path.Combine(Work, "missing.xcp");
			int intret = frmg011.XCPPRINT();
			Assert.NotEqual(0, intret);
			Assert.Equal(intret, frmg011.intErrCode);
			Assert.Contains("missing.xcp", frmg011.StrErrMsg.ToString());
			frmg011.Dispose();
		}

		[Fact]
		public void FileAlreadySavedIsNotPrinted() {
			File.WriteAllText(Path.Combine(Ui.JData, "202304_0123456789", "dup.xcp"), "x");
			Ui.Answer(Ui.Choose(Xcp("dup.xcp", "x")), Ui.Press("OK"));
			frm._tbrFile_Button1.PerformClick();
			Assert.Contains("「2023年04月分」はすでに存在しています。", Ui.Shown[1]);
			// Only the file dialog and this message appear; nothing is printed.
			Assert.Equal(2, Ui.Shown.Count);
		}
	}
}
