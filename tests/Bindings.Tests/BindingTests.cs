using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Util;
using BribeTra;
using FlurryAnalytics;
using Xunit;

namespace Bindings.Tests
{
	// The bindings (001, 002) as generated, run through the managed JNI of stubs/Mono.Android.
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

		class Responder : ResponderAdapter
		{
			public readonly List<string> Answers = new List<string> ();
			public override void ResultHandler (Java.Lang.Object result) { Answers.Add (result == null ? "null" : result.ToString ()); }
			public override void ErrHandler (int err, string msg) { Answers.Add (err + " " + msg); }
		}

		class Listener : AddLiveServiceListenerAdapter
		{
			public readonly List<ALUserStateChangedEvent> Events = new List<ALUserStateChangedEvent> ();
			public override void OnUserEvent (ALUserStateChangedEvent e) { Events.Add (e); }
		}

		static ALService Wrap (object javaService)
		{
			return Java.Lang.Object.GetObject<ALService> (JNIEnv.ToHandle (javaService), JniHandleOwnership.TransferLocalRef);
		}

		[Fact]
		public void ServiceCallAnswersTheManagedResponderSubclass ()
		{
			var responder = new Responder ();
			Wrap (new TestService ()).GetVersion (responder);
			Assert.Equal (new [] { "3.0.3" }, responder.Answers);
		}

		[Fact]
		public void ListenerSubclassReceivesTheEventTheServiceRaises ()
		{
			var java = new TestService ();
			var listener = new Listener ();
			var responder = new Responder ();
			Wrap (java).AddServiceListener (responder, listener);
			java.RaiseUserEvent (7, "scope-1");
			Assert.Equal (new [] { "null" }, responder.Answers);
			var e = Assert.Single (listener.Events);
			Assert.Equal (7L, e.UserId);
			Assert.True (e.IsConnected);
			Assert.Equal ("scope-1", e.ScopeId);
		}
	}

	// Stand-in Java classes of these tests.
	[JavaClass ("test/Service", "com/addlive/service/AddLiveService")]
	public sealed class TestService
	{
		readonly List<object> listeners = new List<object> ();

		public void getVersion (object responder)
		{
			JavaPeer.Call (responder, "resultHandler", "(Ljava/lang/Object;)V", "3.0.3");
		}

		public void addServiceListener (object responder, object listener)
		{
			listeners.Add (listener);
			JavaPeer.Call (responder, "resultHandler", "(Ljava/lang/Object;)V", new object [] { null });
		}

		public void RaiseUserEvent (long userId, string scopeId)
		{
			foreach (object l in listeners)
				JavaPeer.Call (l, "onUserEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V", new UserEvent { UserId = userId, ScopeId = scopeId });
		}
	}

	[JavaClass ("test/UserEvent", "com/addlive/service/listener/UserStateChangedEvent")]
	public sealed class UserEvent
	{
		public long UserId;
		public string ScopeId;
		public long getUserId () { return UserId; }
		public bool isConnected () { return true; }
		public string getScopeId () { return ScopeId; }
	}
}
