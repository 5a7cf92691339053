using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
namespace IPS01
{
	public partial class IPSG01 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolStrip tbrFile;
		public System.Windows.Forms.ToolStripButton _tbrFile_Button1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		public System.Windows.Forms.ToolStripButton _tbrFile_Button3;

		private System.Windows.Forms.TreeView tvwFile;
		public MenuStrip MainMenu1;
		public System.Windows.Forms.ToolStripMenuItem mnuFile;
		public System.Windows.Forms.ToolStripMenuItem mnuHelp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

		public System.Windows.Forms.ToolStripMenuItem mnuPrint;
		public System.Windows.Forms.ToolStripMenuItem mnuDelete;
		public System.Windows.Forms.ToolStripMenuItem mnuSave;
		public System.Windows.Forms.ToolStripMenuItem mnuExit;
		public System.Windows.Forms.ToolStripMenuItem mnuVer;
		private System.Windows.Forms.ImageList imlSmallIcon;
		public OpenFileDialog cmnDialogOpen;
		private System.Windows.Forms.ContextMenuStrip pmnuFile;
		private System.Windows.Forms.ToolStripMenuItem pmnuPrint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem pmnuDelete;
		[System.Diagnostics.DebuggerStepThrough()]protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPSG01));
			this.MainMenu1 = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuVer = new System.Windows.Forms.ToolStripMenuItem();
			this.tbrFile = new System.Windows.Forms.ToolStrip();
			this._tbrFile_Button1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this._tbrFile_Button3 = new System.Windows.Forms.ToolStripButton();
			this.tvwFile = new System.Windows.Forms.TreeView();
			this.imlSmallIcon = new System.Windows.Forms.ImageList(this.components);
			this.pmnuFile = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pmnuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.pmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.cmnDialogOpen = new System.Windows.Forms.OpenFileDialog();
			this.MainMenu1.SuspendLayout();
			this.tbrFile.SuspendLayout();
			this.SuspendLayout();
			this.MainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuFile,
				this.mnuHelp
			});
			this.MainMenu1.Location = new System.Drawing.Point(0, 0);
			this.MainMenu1.Name = "MainMenu1";
			this.MainMenu1.Size = new System.Drawing.Size(392, 24);
			this.MainMenu1.TabIndex = 0;
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuPrint,
				this.mnuDelete,
				this.toolStripSeparator2,
				this.mnuSave,
				this.toolStripSeparator3,
				this.mnuExit
			});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(60, 20);
			this.mnuFile.Text = "ﾌｧｲﾙ(&F)";
			this.mnuPrint.Name = "mnuPrint";
			this.mnuPrint.Size = new System.Drawing.Size(256, 22);
			this.mnuPrint.Text = "印刷(&P)";
			this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
			this.mnuDelete.Name = "mnuDelete";
			this.mnuDelete.Size = new System.Drawing.Size(256, 22);
			this.mnuDelete.Text = "削除(&D)";
			this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(253, 6);
			this.mnuSave.Name = "mnuSave";
			this.mnuSave.Size = new System.Drawing.Size(256, 22);
			this.mnuSave.Text = "ﾌｧｲﾙ保存(&S)";
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(253, 6);
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.Size = new System.Drawing.Size(256, 22);
			this.mnuExit.Text = "審査情報印刷ﾌﾟﾛｸﾞﾗﾑの終了(&X)";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuVer });
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(58, 20);
			this.mnuHelp.Text = "ﾍﾙﾌﾟ(&H)";
			this.mnuVer.Name = "mnuVer";
			this.mnuVer.Size = new System.Drawing.Size(151, 22);
			this.mnuVer.Text = "ﾊﾞｰｼﾞｮﾝ情報(&A)";
			this.mnuVer.Click += new System.EventHandler(this.mnuVer_Click);
			this.tbrFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this._tbrFile_Button1,
				this.toolStripSeparator1,
				this._tbrFile_Button3
			});
			this.tbrFile.Location = new System.Drawing.Point(0, 24);
			this.tbrFile.Name = "tbrFile";
			this.tbrFile.Size = new System.Drawing.Size(392, 39);
			this.tbrFile.TabIndex = 2;
			this._tbrFile_Button1.AutoSize = false;
			this._tbrFile_Button1.ImageScaling = ToolStripItemImageScaling.None;
			this._tbrFile_Button1.ImageTransparentColor = System.Drawing.Color.White;
			this._tbrFile_Button1.Name = "_tbrFile_Button1";
			this._tbrFile_Button1.Size = new System.Drawing.Size(31, 36);
			this._tbrFile_Button1.Text = "印刷";
			this._tbrFile_Button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._tbrFile_Button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this._tbrFile_Button1.ToolTipText = "帳票を印刷します";
			this._tbrFile_Button1.Click += new System.EventHandler(this._tbrFile_Button1_Click);
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(10, 36);
			this._tbrFile_Button3.AutoSize = false;
			this._tbrFile_Button3.ImageScaling = ToolStripItemImageScaling.None;
			this._tbrFile_Button3.ImageTransparentColor = System.Drawing.Color.White;
			this._tbrFile_Button3.Name = "_tbrFile_Button3";
			this._tbrFile_Button3.Size = new System.Drawing.Size(31, 36);
			this._tbrFile_Button3.Text = "終了";
			this._tbrFile_Button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._tbrFile_Button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this._tbrFile_Button3.ToolTipText = "審査情報印刷ﾌﾟﾛｸﾞﾗﾑを終了します";
			this._tbrFile_Button3.Click += new System.EventHandler(this._tbrFile_Button3_Click);
			this.tvwFile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwFile.Font = new System.Drawing.Font("MS UI Gothic", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
			this.tvwFile.ImageIndex = 0;
			this.tvwFile.ImageList = this.imlSmallIcon;
			this.tvwFile.Location = new System.Drawing.Point(0, 63);
			this.tvwFile.Name = "tvwFile";
			this.tvwFile.SelectedImageIndex = 0;
			this.tvwFile.Size = new System.Drawing.Size(392, 203);
			this.tvwFile.StateImageList = this.imlSmallIcon;
			this.tvwFile.TabIndex = 3;
			this.tvwFile.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwFile_BeforeExpand);
			this.tvwFile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvwFile_MouseUp);
			this.tvwFile.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwFile_AfterSelect);
			this.tvwFile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwFile_MouseDown);
			this.imlSmallIcon.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlSmallIcon.ImageStream");
			this.imlSmallIcon.TransparentColor = System.Drawing.Color.Silver;
			this.imlSmallIcon.Images.SetKeyName(0, "FolderClose.gif");
			this.imlSmallIcon.Images.SetKeyName(1, "FolderOpen.gif");
			this.imlSmallIcon.Images.SetKeyName(2, "Files.gif");
			this.pmnuFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.pmnuPrint,
				this.toolStripSeparator4,
				this.pmnuDelete
			});
			this.pmnuFile.Name = "pmnuFile";
			this.pmnuPrint.Name = "pmnuPrint";
			this.pmnuPrint.Size = new System.Drawing.Size(32, 19);
			this.pmnuPrint.Text = "印刷(&P)";
			this.pmnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 6);
			this.pmnuDelete.Name = "pmnuDelete";
			this.pmnuDelete.Size = new System.Drawing.Size(32, 19);
			this.pmnuDelete.Text = "削除(&D)";
			this.pmnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(392, 266);
			this.Controls.Add(this.tvwFile);
			this.Controls.Add(this.tbrFile);
			this.Controls.Add(this.MainMenu1);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Location = new System.Drawing.Point(10, 29);
			this.MainMenuStrip = this.MainMenu1;
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(262, 242);
			this.Name = "IPSG01";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "審査情報印刷ﾌﾟﾛｸﾞﾗﾑ";
			this.Load += new System.EventHandler(this.IPSG01_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IPSG01_FormClosing);
			this.MainMenu1.ResumeLayout(false);
			this.MainMenu1.PerformLayout();
			this.tbrFile.ResumeLayout(false);
			this.tbrFile.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
