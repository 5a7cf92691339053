/*
 * Checks the main window at start: its title and data tree, the exit confirmation, and the version
 * box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

namespace IPS01.Tests {
	public class StartTests : ProgramTest {
		[Fact]
		public void StartShowsTheDataTree() {
			Assert.Equal("審査情報印刷ﾌﾟﾛｸﾞﾗﾑ", frm.Text);
			Assert.Equal("ﾀﾞｳﾝﾛｰﾄﾞ\\審査状況一覧", JDataNode.FullPath);
			Assert.Equal(new[] { "2023年04月分", "other" }, Names(JDataNode));
			Assert.Equal(new[] { "sub" }, Names(JDataNode.Nodes.Cast<TreeNode>().First(n => n.Text == "other")));
		}

		[Fact]
		public void ExitAsksAndCancelKeepsTheWindow() {
			// Both the toolbar exit and Close ask; cancelling each keeps the window open.
			Ui.Answer(Ui.Press("Cancel"), Ui.Press("Cancel"));
			frm._tbrFile_Button3.PerformClick();
			frm.Close();
			Assert.Equal(2, Ui.Shown.Count(s => s.Contains("審査情報印刷ﾌﾟﾛｸﾞﾗﾑを終了します。よろしいですか？")));
			Assert.False(frm.IsDisposed);
			Assert.True(frm.Visible);
		}

		[Fact]
		public void VersionShowsNameAndVersion() {
			Ui.Answer(Ui.Press("OK"));
			frm.mnuVer.PerformClick();
			// Texts joins the form and control texts with newlines, so the name stands on its own
			// line.
			Assert.Contains("審査情報印刷ﾌﾟﾛｸﾞﾗﾑ\n", Ui.Shown.Single());
			Assert.Contains("ﾊﾞｰｼﾞｮﾝ 1.0.0.0", Ui.Shown.Single());
		}
	}
}
