// Stand-in for the Java class com.flurry.android.FlurryAgent of the analytics SDK (no such SDK runs here): it keeps
// the sessions the app opens and closes and writes each session and event to the device log (Android.Util.Log).
using System.Collections.Generic;
using Android.Runtime;
using Android.Util;

namespace JavaLibs.Flurry
{
	[JavaClass ("com/flurry/android/FlurryAgent")]
	public sealed class FlurryAgent
	{
		const string Tag = "FlurryAgent";
		static readonly List<object> contexts = new List<object> ();
		static string apiKey;

		// A session lasts while one of the contexts that started it has not ended it.
		public static void onStartSession (object context, string apiKey)
		{
			lock (contexts) {
				if (contexts.Count == 0)
					Log.Info (Tag, "session started, key " + apiKey);
				FlurryAgent.apiKey = apiKey;
				contexts.Add (context);
			}
		}

		public static void onEndSession (object context)
		{
			lock (contexts) {
				if (!contexts.Remove (context))
					return;
				if (contexts.Count == 0)
					Log.Info (Tag, "session ended, key " + apiKey);
			}
		}

		public static void setCaptureUncaughtExceptions (bool capture)
		{
			Log.Info (Tag, "capture uncaught exceptions: " + (capture ? "on" : "off"));
		}

		public static void logEvent (string eventId)
		{
			lock (contexts)
				Log.Info (Tag, "event " + eventId + (contexts.Count == 0 ? " (no session)" : " in session " + apiKey));
		}
	}
}
