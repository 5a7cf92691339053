using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace IPS01.Tests {
	/// <summary>
	/// Plays the user for the program's modal windows: each queued answer is given to the next
	/// dialog or message box that opens, in order.
	/// </summary>
	static class Ui {
		public static string JData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download", "JData");
		public static List<string> Shown = new List<string>();

		public static void Answer(params Action<Form>[] acts) {
			Queue<Action<Form>> answers = new Queue<Action<Form>>(acts);
			List<Form> answered = new List<Form>();
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) => {
				// A dialog that closed may open again, as the file dialog does.
				answered.RemoveAll(f => !f.Visible);
				foreach (Form f in Application.OpenForms) {
					if (f.Modal && f.Visible && !answered.Contains(f)) {
						answered.Add(f);
						Shown.Add(Texts(f));
						// Invoked after this tick, so that a window that the answer opens is answered too.
						f.BeginInvoke(answers.Dequeue(), f);
						if (answers.Count == 0) timer.Dispose();
						return;
					}
				}
			};
			timer.Start();
		}

		// A message box or a dialog with buttons: presses the one with this text.
		public static Action<Form> Press(string text) {
			return f => Find<Button>(f, b => b.Text == text).PerformClick();
		}

		// The file dialog: types the name and presses Open; null cancels it.
		public static Action<Form> Choose(string file) {
			return f => {
				if (file == null) {
					Press("Cancel")(f);
					return;
				}
				Find<ComboBox>(f, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				Press("Open")(f);
			};
		}

		// Mono's message box draws its text, which it keeps in msgbox_text.
		static string Texts(Control c) {
			FieldInfo msg = c.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			string s = c.Text + (msg != null ? "\n" + msg.GetValue(c) : "");
			foreach (Control k in c.Controls) s += "\n" + Texts(k);
			return s;
		}

		static T Find<T>(Control c, Predicate<T> match) where T : Control {
			foreach (Control k in c.Controls) {
				if (k is T && match((T)k)) return (T)k;
				T found = Find(k, match);
				if (found != null) return found;
			}
			return null;
		}

		// Runs a command in dir and gives what it printed.
		public static string Run(string file, string args, string dir = "") {
			Process p = Process.Start(new ProcessStartInfo(file, args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return output;
		}

		public static T Field<T>(object o, string name) {
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
		}

		public static object Call(object o, string name, params object[] args) {
			return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}
	}

	/// <summary>
	/// Each test starts the main window on a Download\JData that holds 202304_0123456789 and
	/// other\sub.
	/// </summary>
	public abstract class ProgramTest : IDisposable {
		protected IPSG01 frm;
		protected static string Work = Path.Combine(Path.GetTempPath(), "IPS01.Tests");

		protected ProgramTest() {
			foreach (string dir in new[] { Ui.JData, Work }) {
				if (Directory.Exists(dir)) Directory.Delete(dir, true);
			}
			Directory.CreateDirectory(Path.Combine(Ui.JData, "202304_0123456789"));
			Directory.CreateDirectory(Path.Combine(Ui.JData, "other", "sub"));
			Directory.CreateDirectory(Work);
			Ui.Shown.Clear();
			frm = new IPSG01();
			// Mono's file dialog otherwise opens in the last folder, or a missing ~/Desktop.
			frm.cmnDialogOpen.InitialDirectory = Work;
			frm.Show();
		}

		public void Dispose() {
			frm.Dispose();
		}

		protected TreeNode JDataNode {
			get { return Ui.Field<TreeView>(frm, "tvwFile").Nodes[0].Nodes[0]; }
		}

		protected static string[] Names(TreeNode node) {
			return node.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(s => s).ToArray();
		}

		protected static string[] Files(string dir) {
			return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(s => s).ToArray();
		}

		// An .xcp file in Shift_JIS, in the work folder.
		protected static string Xcp(string name, params string[] lines) {
			string path = Path.Combine(Work, name);
			File.WriteAllLines(path, lines, System.Text.Encoding.GetEncoding(932));
			return path;
		}

		// An .lzh archive made by Debian's jlha from files of one line each.
		protected static string Lzh(string name, params string[] files) {
			foreach (string file in files) Xcp(file, file);
			Ui.Run("jlha", "a " + name + " " + string.Join(" ", files), Work);
			foreach (string file in files) File.Delete(Path.Combine(Work, file));
			return Path.Combine(Work, name);
		}
	}
}
