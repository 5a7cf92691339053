/*
 * Runs the IPSG01 form on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace IPS01 {
	static class Program {
		[STAThread]
		static void Main() {
			Application.Run(new IPSG01());
		}
	}
}
