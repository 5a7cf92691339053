/*
 * About box that, on load, fills the name label from the assembly's description and the version
 * label from its version, and titles itself with the name.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace IPS01 {
	public partial class IPSG012 : System.Windows.Forms.Form {
		public IPSG012() {
			InitializeComponent();
		}

		private void IPSG012_Load(object sender, System.EventArgs e) {
			// プログラム名とバージョンはアセンブリから取得する
			Assembly asm = Assembly.GetExecutingAssembly();
			lblName.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyDescriptionAttribute))).Description;
			lblVersion.Text = "ﾊﾞｰｼﾞｮﾝ " + asm.GetName().Version.ToString();
			this.Text = lblName.Text + "のﾊﾞｰｼﾞｮﾝ情報";
		}
	}
}
