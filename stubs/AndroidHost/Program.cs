// The console host's start: runs the app on the stand-in device, reading commands from standard input.
// The screen goes to standard output; what the app writes to the console goes, as on a device, to the log
// (standard error).
using System;

namespace AndroidHost
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			var screen = Console.Out;
			Console.SetOut(Console.Error);
			screen.WriteLine(Host.Help);
			new Host().Run(Console.In, screen);
			return 0;
		}
	}
}
