/*
 * Saves archives and single files through the Save menu into JData and checks the folders and tree
 * nodes that result.
 */
using System.IO;
using Xunit;

namespace IPS01.Tests {
	public class SaveTests : ProgramTest {
		[Fact]
		public void SaveLzhStoresEachXcpInAFolderNamedAfterIt() {
			string lzh = Lzh("A.lzh", "x1.xcp", "x2.xcp", "readme.txt");
			Ui.Answer(Ui.Choose(lzh));
			frm.mnuSave.PerformClick();
			// The folder takes the archive's name without extension and gets only the .xcp
			// entries.
			Assert.Equal(new[] { "x1.xcp", "x2.xcp" }, Files(Path.Combine(Ui.JData, "A")));
			Assert.Equal(new[] { "2023年04月分", "A", "other" }, Names(JDataNode));
		}

		[Fact]
		public void SaveXcpOverwritesItsCopyShowsTheMonthAndTellsOfAFailedCopy() {
			// An .xcp file is saved into a folder named after itself, shown in the tree by its
			// month.
			string dest = Path.Combine(Ui.JData, "202305_0123456789", "202305_0123456789.xcp");
			Directory.CreateDirectory(Path.GetDirectoryName(dest));
			File.WriteAllText(dest, "old");
			Ui.Answer(Ui.Choose(Xcp("202305_0123456789.xcp", "new")));
			frm.mnuSave.PerformClick();
			Assert.Equal("new", File.ReadAllText(dest).Trim());
			Assert.Contains("2023年05月分", Names(JDataNode));
			// The saved copy itself cannot be copied onto itself, and the user is told.
			Ui.Answer(Ui.Choose(dest), Ui.Press("OK"));
			frm.mnuSave.PerformClick();
			// Shown[0] and [1] are the two file dialogs, so [2] is the error.
			Assert.Contains("XCPファイルコピー処理に失敗しました。", Ui.Shown[2]);
		}

		[Fact]
		public void SaveOfAnArchiveWithoutXcpWarnsAndSavesNothing() {
			// A plain text file with an .lzh extension, which is not an archive.
			string bad = Xcp("bad.lzh", "not an archive");
			Ui.Answer(Ui.Choose(Lzh("none.lzh", "readme.txt")), Ui.Press("OK"));
			frm.mnuSave.PerformClick();
			Ui.Answer(Ui.Choose(bad), Ui.Press("OK"));
			frm.mnuSave.PerformClick();
			Assert.Equal(2, Ui.Shown.FindAll(s => s.Contains("選択されたファイルには、有効なデータがありません。")).Count);
			Assert.Empty(Directory.GetFiles(Ui.JData, "*", SearchOption.AllDirectories));
		}

		[Fact]
		public void SaveAsksAgainForANameOver255BytesAndCancelEnds() {
			string dir = Path.Combine(Work, new string('審', 60));
			Directory.CreateDirectory(dir);
			string xcp = Path.Combine(dir, new string('査', 60) + ".xcp");
			File.WriteAllText(xcp, "x");
			// The long folder and file names make the chosen path too long; the warning's OK
			// reopens the file dialog and the null choice cancels it, so three windows show.
			Ui.Answer(Ui.Choose(xcp), Ui.Press("OK"), Ui.Choose(null));
			frm.mnuSave.PerformClick();
			Assert.Contains("ファイル名が長すぎます", Ui.Shown[1]);
			Assert.Equal(3, Ui.Shown.Count);
			Assert.Empty(Directory.GetFiles(Ui.JData, "*", SearchOption.AllDirectories));
		}
	}
}
