using System;
using System.Linq;
using Android.Util;
using FlurryAnalytics;
using Xunit;

namespace Bindings.Tests
{
	// The analytics binding (002) as generated, run through the managed JNI of stubs/Mono.Android; tests/Video.Tests
	// runs the video binding (001) through VideoManager.
	[Collection ("JNI")]
	public class BindingTests
	{
		[Fact]
		public void FlurrySessionWithEventReachesTheAnalyticsStandIn ()
		{
			var context = Android.App.Application.Context;
			int from = Log.Lines.Count;
			FlurryAgent.OnStartSession (context, "KEY");
			FlurryAgent.SetCaptureUncaughtExceptions (true);
			FlurryAgent.LogEvent ("PageViewEvisitWaitingRoom");
			FlurryAgent.OnEndSession (context);
			var lines = Log.Lines.Skip (from).ToList ();
			Assert.Equal (new [] {
				"I/FlurryAgent: session started, key KEY",
				"I/FlurryAgent: capture uncaught exceptions: on",
				"I/FlurryAgent: event PageViewEvisitWaitingRoom in session KEY",
				"I/FlurryAgent: session ended, key KEY" }, lines);
		}
	}
}
