// The console host's start: runs the app on the stand-in device, reading commands from standard input.
using System;

namespace AndroidHost
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			Console.WriteLine(Host.Help);
			new Host().Run(Console.In, Console.Out);
			return 0;
		}
	}
}
