using System;
using System.Runtime.InteropServices;

namespace IPS01.Tests {
	/// <summary>
	/// The test exe's entry point. After all tests ran, Mono now and then aborts while it stops
	/// the runner's pool threads, so the process ends at once with the runner's result.
	/// </summary>
	static class TestMain {
		[DllImport("libc")]
		static extern void _exit(int status);

		static int Main(string[] args) {
			int rc = Xunit.Runner.InProc.SystemConsole.ConsoleRunner.Run(args).GetAwaiter().GetResult();
			Console.Out.Flush();
			_exit(rc);
			return rc;
		}
	}
}
