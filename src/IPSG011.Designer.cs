using System;
using System.Drawing;
using System.Windows.Forms;
namespace IPS01
{
	public partial class IPSG011 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblXcpFile;
		private System.Drawing.Printing.PrintDocument prtDocument;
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
			this.lblXcpFile = new System.Windows.Forms.Label();
			this.prtDocument = new System.Drawing.Printing.PrintDocument();
			this.SuspendLayout();
			this.lblXcpFile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblXcpFile.Name = "lblXcpFile";
			this.lblXcpFile.TabIndex = 0;
			this.lblXcpFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.prtDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.prtDocument_PrintPage);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 80);
			this.ControlBox = false;
			this.Controls.Add(this.lblXcpFile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "IPSG011";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "印刷中";
			this.ResumeLayout(false);
		}

	}
}
