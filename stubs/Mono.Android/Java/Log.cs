// Stand-in for Android.Util.Log (Mono.Android): the device log. Each line goes to standard error and is
// kept in Log.Lines, so a host or a test can read what the app and the stand-in SDKs did.
using System;
using System.Collections.Generic;

namespace Android.Util
{
	public enum LogPriority
	{
		Info = 4,
		Warn = 5,
		Error = 6,
	}

	public static class Log
	{
		public static readonly List<string> Lines = new List<string> ();

		public static int WriteLine (LogPriority priority, string tag, string msg)
		{
			string line = priority.ToString ().Substring (0, 1) + "/" + tag + ": " + msg;
			lock (Lines)
				Lines.Add (line);
			Console.Error.WriteLine (line);
			return line.Length;
		}

		public static int Info (string tag, string msg) { return WriteLine (LogPriority.Info, tag, msg); }
		public static int Warn (string tag, string msg) { return WriteLine (LogPriority.Warn, tag, msg); }
		public static int Error (string tag, string msg) { return WriteLine (LogPriority.Error, tag, msg); }
	}
}
