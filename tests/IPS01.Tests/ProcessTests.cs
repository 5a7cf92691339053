using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace IPS01.Tests {
	/// <summary>
	/// The program as separate processes, started as the README does, and answered with xdotool.
	/// </summary>
	public class ProcessTests {
		static string Dir = AppDomain.CurrentDomain.BaseDirectory;

		static Process Start() {
			return Process.Start(new ProcessStartInfo(Path.Combine(Dir, "IPS01"), "IPS01.exe") { WorkingDirectory = Dir, UseShellExecute = false });
		}

		static string[] Xdotool(string args) {
			return Ui.Run("xdotool", args).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
		}

		// The windows that this test process had shown already.
		string[] ours;

		public ProcessTests() {
			ours = Windows();
		}

		// The started program's windows that are shown, oldest first.
		string[] Windows() {
			return Xdotool("search --onlyvisible --name .").Where(id => Xdotool("getwindowname " + id).FirstOrDefault().StartsWith("審査情報印刷ﾌﾟﾛｸﾞﾗﾑ")).Except(ours ?? new string[0]).ToArray();
		}

		// Presses Enter in the newest window whenever the program shows n, until p ends.
		int EnterUntilEnded(Process p, int n) {
			for (int i = 0; i < 60 && !p.WaitForExit(500); i++) {
				string[] ids = Windows();
				if (ids.Length == n) Xdotool("windowfocus --sync " + ids.Last() + " key Return");
			}
			if (!p.HasExited) p.Kill();
			p.WaitForExit();
			return p.ExitCode;
		}

		[Fact]
		public void StartWithoutDownloadShowsTheErrorAndEnds() {
			if (Directory.Exists(Path.Combine(Dir, "Download"))) Directory.Delete(Path.Combine(Dir, "Download"), true);
			Assert.Equal(1, EnterUntilEnded(Start(), 1));
		}

		[Fact]
		public void SecondStartEndsAndExitEndsAfterOK() {
			Directory.CreateDirectory(Ui.JData);
			Process first = Start();
			string[] main = new string[0];
			for (int i = 0; i < 60 && main.Length == 0; i++) {
				Thread.Sleep(500);
				main = Windows();
			}
			Assert.Equal(0, EnterUntilEnded(Start(), 2));
			Xdotool("mousemove --window " + main[0] + " 60 44 click 1");
			Assert.Equal(0, EnterUntilEnded(first, 2));
		}
	}
}
