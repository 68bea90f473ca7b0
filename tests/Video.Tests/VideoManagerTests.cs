/*
 * Drives VideoManager through its call sequence: init, connect, publishing, camera and audio
 * controls, stats, disconnect and destroy. Each test checks two outputs: event raises recorded as
 * short strings in events, and lines the video SDK wrote to Log.Lines. The helpers chain, with
 * Ready calling Init and expecting the ready event, and Connected building on Ready by setting
 * SessionID and connecting. Take drains events, so each assertion sees only what happened since
 * the previous one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Util;
using Android.Views;
using DORVINIX.Mobile.Core;
using JavaLibs.AddLive;
using Xunit;

namespace Video.Tests
{
	// The video core's jobs, through VideoManager as the app uses it, on the video SDK stand-in (stubs/JavaLibs/AddLive).
	// VideoManager is a singleton: each test starts from INIT and destroys the platform at its end.
	[Collection ("VideoManager")]
	public class VideoManagerTests : IDisposable
	{
		/// <summary>
		/// Every test instance gets the same object, so state left by one test reaches the next
		/// unless Dispose resets it.
		/// </summary>
		readonly VideoManager video = VideoManager.Instance;
		/// <summary>
		/// Filled by the handlers Init attaches and emptied by Take.
		/// </summary>
		readonly List<string> events = new List<string> ();
		/// <summary>
		/// Taken when the test class is constructed. SdkLog and the flash test skip older lines so
		/// earlier tests' output is ignored.
		/// </summary>
		readonly int logFrom = Log.Lines.Count;

		/// <summary>
		/// Runs after each test. The remote user leaves before the platform is destroyed, and the
		/// local view is cleared because StartVideo and Pause behave differently without one.
		/// </summary>
		public void Dispose ()
		{
			AddLiveService.FarEndLeave ();
			video.DestroyPlatform ();
			video.LocalVideoView = null;
		}

		// What the SDK stand-in logged since the test began.
		List<string> SdkLog ()
		{
			// Reads while holding the list's lock. It keeps lines tagged "/AddLive: " and cuts
			// through the first ": ", so a line ending in "/AddLive: platform released" becomes
			// "platform released".
			lock (Log.Lines)
				return Log.Lines.Skip (logFrom).Where (l => l.Contains ("/AddLive: ")).Select (l => l.Substring (l.IndexOf (": ") + 2)).ToList ();
		}

		/// <summary>
		/// Returns a copy and then clears the list, so the next call sees only later events.
		/// </summary>
		List<string> Take ()
		{
			var taken = events.ToList ();
			events.Clear ();
			return taken;
		}

		/// <summary>
		/// Handlers are attached before InitPlatform because the ready or failed event is already
		/// recorded when InitPlatform returns. Each handler formats the payload fields the
		/// assertions check, such as error codes and sizes.
		/// </summary>
		void Init (Android.Content.Context context)
		{
			video.OnPlatformReady += (s, e) => events.Add ("ready " + e.Version + " front " + e.FrontCamera + " rear " + e.RearCamera);
			video.OnPlatformInitFailed += (s, e) => events.Add ("init failed " + e.Error.ErrCode);
			video.OnSessionConnected += (s, e) => events.Add ("connected");
			video.OnSessionConnectionFailed += (s, e) => events.Add ("connection failed " + e.Error.ErrCode);
			video.OnSessionDisconnected += (s, e) => events.Add ("disconnected");
			video.OnRemoteUserConnected += (s, e) => events.Add ("remote user connected");
			video.OnRemoteUserDisconnected += (s, e) => events.Add ("remote user disconnected");
			video.OnRemoteVideoStarted += (s, e) => events.Add ("remote video started");
			video.OnRemoteAudioStarted += (s, e) => events.Add ("remote audio started");
			video.OnRemoteVideoSizeChanged += (s, e) => events.Add ("remote video " + e.Width + "x" + e.Height);
			video.OnLocalVideoStarted += (s, e) => events.Add ("local video started");
			video.OnLocalVideoStopped += (s, e) => events.Add ("local video stopped");
			video.OnLocalAudioStarted += (s, e) => events.Add ("local audio started");
			video.OnLocalAudioStopped += (s, e) => events.Add ("local audio stopped");
			video.OnStartedMeasuringStats += (s, e) => events.Add ("stats started");
			video.OnStoppedMeasuringStats += (s, e) => events.Add ("stats stopped");
			video.OnNetworkTestComplete += (s, e) => events.Add ("network " + e.Quality);
			video.OnNetworkTestFailed += (s, e) => events.Add ("network test failed " + e.Error.ErrCode);
			video.InitPlatform (context);
		}

		void Ready ()
		{
			Init (Application.Context);
			// Init must raise exactly one event, carrying the SDK version and both cameras.
			Assert.Equal (new [] { "ready 3.0.3.20 front True rear True" }, Take ());
		}

		void Connected ()
		{
			Ready ();
			// Connect does nothing without a SessionID, as ConnectWithoutSessionIdDoesNothing
			// shows. With both flags false, the SDK logs "publishing nothing".
			video.SessionID = "visit-1";
			video.Connect ("7", false, false);
			Assert.Equal (new [] { "connected" }, Take ());
		}

		[Fact]
		public void InitReachesPlatformReadyWithFrontAndRearCamera ()
		{
			Ready ();
			Assert.Equal (VideoState.DISCONNECTED, video.VideoState);
			Assert.Equal ("3.0.3.20", video.Version);
			Assert.Contains ("video capture device: Front camera", SdkLog ());
		}

		[Fact]
		public void InitErrorRaisesPlatformInitFailed ()
		{
			// A null context fails init with code 1001 and leaves the state at INIT.
			Init (null);
			Assert.Equal (new [] { "init failed 1001" }, Take ());
			Assert.Equal (VideoState.INIT, video.VideoState);
		}

		[Fact]
		public void ConnectJoinsTheSessionOnceAndFailsTheSecondTime ()
		{
			Connected ();
			Assert.Equal (VideoState.CONNECTED, video.VideoState);
			Assert.Contains ("user 7 connected to scope visit-1 (video up to 480x640), publishing nothing", SdkLog ());
			// A second Connect on a live session fails with 1002 and drops the state to
			// DISCONNECTED.
			video.Connect ("7", false, false);
			Assert.Equal (new [] { "connection failed 1002" }, Take ());
			Assert.Equal (VideoState.DISCONNECTED, video.VideoState);
		}

		[Fact]
		public void ConnectWithoutSessionIdDoesNothing ()
		{
			Ready ();
			video.Connect ("7", false, false);
			Assert.Empty (Take ());
			Assert.DoesNotContain (SdkLog (), l => l.Contains ("connected to scope"));
		}

		[Fact]
		public void DoctorJoiningAndLeavingRaisesRemoteEventsAndPatientsAreIgnored ()
		{
			Connected ();
			// User 2 produces only a size event. User 1 produces connect, video start, size and
			// audio start in that order, and leaving produces the disconnect event.
			AddLiveService.FarEndJoin (2);
			Assert.Equal (new [] { "remote video 640x480" }, Take ());
			AddLiveService.FarEndJoin (1);
			Assert.Equal (new [] { "remote user connected", "remote video started", "remote video 640x480", "remote audio started" }, Take ());
			AddLiveService.FarEndLeave ();
			Assert.Equal (new [] { "remote user disconnected" }, Take ());
		}

		[Fact]
		public void LocalVideoStartsAndStopsOnlyWithAView ()
		{
			Connected ();
			// Without LocalVideoView, StartVideo returns false and raises nothing.
			Assert.False (video.StartVideo ());
			video.LocalVideoView = new SurfaceView (Application.Context);
			Assert.True (video.StartVideo ());
			Assert.True (video.PublishingVideo);
			Assert.Contains ("scope visit-1: publishing video", SdkLog ());
			video.StopVideo ();
			Assert.Equal (new [] { "local video started", "local video stopped" }, Take ());
			Assert.False (video.PublishingVideo);
			Assert.Contains ("scope visit-1: publishing nothing", SdkLog ());
		}

		[Fact]
		public void PauseAndResumeOnlyWithALocalView ()
		{
			Connected ();
			// Without a local view, Pause leaves the state at CONNECTED.
			video.Pause ();
			Assert.Equal (VideoState.CONNECTED, video.VideoState);
			video.LocalVideoView = new SurfaceView (Application.Context);
			video.Pause ();
			Assert.Equal (VideoState.PAUSED, video.VideoState);
			video.Resume ();
			Assert.Equal (VideoState.CONNECTED, video.VideoState);
		}

		[Fact]
		public void MuteAndUnmuteUnpublishAndPublishAudio ()
		{
			Connected ();
			video.UnmuteAudio ();
			Assert.True (video.PublishingAudio);
			video.MuteAudio ();
			Assert.False (video.PublishingAudio);
			Assert.Equal (new [] { "local audio started", "local audio stopped" }, Take ());
			// Skip(1) drops the "publishing nothing" line logged by Connect, leaving only the
			// unmute and mute changes.
			Assert.Equal (new [] { "scope visit-1: publishing audio", "scope visit-1: publishing nothing" }, SdkLog ().Where (l => l.Contains ("publishing")).Skip (1));
		}

		[Fact]
		public void SwitchCameraTogglesRearAndFront ()
		{
			Ready ();
			// Init selects the front camera, and each SwitchCamera call toggles it.
			video.SwitchCamera ();
			video.SwitchCamera ();
			Assert.Equal (new [] { "video capture device: Front camera", "video capture device: Rear camera", "video capture device: Front camera" },
				SdkLog ().Where (l => l.StartsWith ("video capture device")));
		}

		[Fact]
		public void SpeakerphoneIsRoutedOnlyWhenConnected ()
		{
			Ready ();
			// Before a session exists, EnableSpeakerphone routes nothing.
			video.EnableSpeakerphone ();
			Assert.DoesNotContain ("audio output device: LOUD_SPEAKER", SdkLog ());
			video.SessionID = "visit-1";
			video.Connect ("7", false, false);
			video.EnableSpeakerphone ();
			Assert.Contains ("audio output device: LOUD_SPEAKER", SdkLog ());
		}

		[Fact]
		public void FlashTurnsTheTorchOnAndOff ()
		{
			// This test reads raw Camera-tagged log lines and needs no platform init. Each
			// Enable/Disable pair logs torch then off for camera 0.
			int from = Log.Lines.Count;
			video.EnableFlash ();
			video.DisableFlash ();
			video.EnableFlash ();
			video.DisableFlash ();
			Assert.Equal (new [] { "I/Camera: camera 0 flash mode torch", "I/Camera: camera 0 flash mode off", "I/Camera: camera 0 flash mode torch", "I/Camera: camera 0 flash mode off" }, Log.Lines.Skip (from).Where (l => l.Contains ("flash mode")));
		}

		[Fact]
		public void NetworkTestReportsTheQuality ()
		{
			Ready ();
			// The network test runs after Ready alone, with no session.
			video.StartNetworkTest ();
			Assert.Equal (new [] { "network GOOD" }, Take ());
		}

		[Fact]
		public void StatsStartAndStop ()
		{
			Connected ();
			video.StartMeasuringStats ();
			video.StopMeasuringStats ();
			Assert.Equal (new [] { "stats started", "stats stopped" }, Take ());
			// Starting stats makes the SDK log a 3-second interval for the session scope.
			Assert.Contains ("scope visit-1: measuring stats every 3 s", SdkLog ());
		}

		[Fact]
		public void DisconnectLeavesTheSession ()
		{
			Connected ();
			video.Disconnect ();
			// Local video stops before the disconnected event.
			Assert.Equal (new [] { "local video stopped", "disconnected" }, Take ());
			Assert.Equal (VideoState.DISCONNECTED, video.VideoState);
			Assert.Contains ("disconnected from scope visit-1", SdkLog ());
		}

		[Fact]
		public void DestroyReleasesThePlatformAndInitStartsItAgain ()
		{
			Connected ();
			// Destroy returns the state to INIT and clears SessionID. Calling Ready afterwards
			// shows the platform can be initialised again.
			video.DestroyPlatform ();
			Assert.Equal (VideoState.INIT, video.VideoState);
			Assert.Null (video.SessionID);
			Assert.Contains ("platform released", SdkLog ());
			Ready ();
		}
	}

	/// <summary>
	/// The empty class only carries the name that groups the tests above into one xUnit collection,
	/// which xUnit runs one test at a time.
	/// </summary>
	[CollectionDefinition ("VideoManager")]
	public class VideoManagerCollection
	{
	}
}
