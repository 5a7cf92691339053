/*
 * Checks deleting a month folder through the tree's popup menu and the Delete menu, with dialogs
 * answered by Ui. MonthNode is the node the tree shows for the folder 202304_0123456789. Answers
 * are queued before each click, since the confirmation is modal and the click returns only after
 * it closes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IPS01.Tests {
	public class DeleteTests : ProgramTest {
		TreeNode MonthNode {
			get { return JDataNode.Nodes.Cast<TreeNode>().Single(n => n.Text == "2023年04月分"); }
		}

		[Fact]
		public void PopupDeleteRemovesTheMonthFolderAndItsNode() {
			File.WriteAllText(Path.Combine(Ui.JData, "202304_0123456789", "a.xcp"), "x");
			TreeView tvw = Ui.Field<TreeView>(frm, "tvwFile");
			// Two pixels inside the node's bounds, so the click lands on the node.
			MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, MonthNode.Bounds.X + 2, MonthNode.Bounds.Y + 2, 0);
			Ui.Call(frm, "tvwFile_MouseDown", tvw, right);
			Ui.Call(frm, "tvwFile_MouseUp", tvw, right);
			ContextMenuStrip pmnu = Ui.Field<ContextMenuStrip>(frm, "pmnuFile");
			Assert.True(pmnu.Visible);
			Assert.False(pmnu.Items[0].Enabled);
			Ui.Answer(Ui.Press("OK"));
			pmnu.Items[2].PerformClick();
			// The confirmation names the folder itself, not the node's text.
			Assert.Contains("「202304_0123456789」を削除します。よろしいですか？", Ui.Shown.Single());
			Assert.False(Directory.Exists(Path.Combine(Ui.JData, "202304_0123456789")));
			Assert.Equal(new[] { "other" }, Names(JDataNode));
		}

		[Fact]
		public void CancelKeepsTheFolderAndDeleteNeedsANodeOtherThanTheRoots() {
			TreeView tvw = Ui.Field<TreeView>(frm, "tvwFile");
			tvw.SelectedNode = JDataNode;
			Assert.False(frm.mnuDelete.Enabled);
			tvw.SelectedNode = MonthNode;
			Ui.Answer(Ui.Press("ｷｬﾝｾﾙ"));
			frm.mnuDelete.PerformClick();
			// Cancel leaves the confirmation as the only window shown.
			Assert.Single(Ui.Shown);
			// A right click on empty space leaves no node selected, and Delete then does nothing.
			Ui.Call(frm, "tvwFile_MouseDown", tvw, new MouseEventArgs(MouseButtons.Right, 1, 2, tvw.Height - 2, 0));
			frm.mnuDelete.PerformClick();
			Assert.Single(Ui.Shown);
			Assert.True(Directory.Exists(Path.Combine(Ui.JData, "202304_0123456789")));
			Assert.Equal(new[] { "2023年04月分", "other" }, Names(JDataNode));
		}

		[Fact]
		public void FailedDeletionSaysSoAndKeepsTheNode() {
			// With the folder already gone, the deletion has to fail.
			Directory.Delete(Path.Combine(Ui.JData, "202304_0123456789"));
			Ui.Field<TreeView>(frm, "tvwFile").SelectedNode = MonthNode;
			// The first OK confirms, the second closes the error box that becomes Shown[1].
			Ui.Answer(Ui.Press("OK"), Ui.Press("OK"));
			frm.mnuDelete.PerformClick();
			Assert.Contains("「2023年04月分」を削除できませんでした。", Ui.Shown[1]);
			Assert.Equal(new[] { "2023年04月分", "other" }, Names(JDataNode));
		}
	}
}
