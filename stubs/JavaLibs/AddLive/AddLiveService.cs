// Stand-in for the Java service com.addlive.service.AddLiveService of the video SDK (no media engine runs here). It
// keeps the state the app changes (cameras, local video sink, scopes connected, media published, stats, audio
// output) and answers each call through its responder, writing what it does to the device log. The far end of the
// call is driven by the host: FarEndJoin(userId) and FarEndLeave() raise the remote user's events on the listeners.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Util;

namespace JavaLibs.AddLive
{
	[JavaClass ("com/addlive/service/AddLiveService")]
	public sealed class AddLiveService
	{
		public const string Version = "3.0.3.20";
		internal const int ErrInvalidArgument = 1001;
		internal const int ErrInvalidState = 1002;
		const string Tag = ADL.Tag;

		// The device's cameras, front and rear.
		static readonly Device[] cameras = { new Device ("1", "Front camera"), new Device ("0", "Rear camera") };

		// The remote user in the call (0: none), kept across platform restarts as the far end is not the app's.
		static long farEndUserId;

		readonly List<object> listeners = new List<object> ();
		// Connected scopes and the media published in each.
		readonly Dictionary<string, HashSet<MediaType>> scopes = new Dictionary<string, HashSet<MediaType>> ();
		readonly HashSet<string> measuringStats = new HashSet<string> ();
		string captureDevice, localSinkId;
		int sinks;
		AudioOutputDevice audioOutput = AudioOutputDevice.EAR_PIECE;

		static void Result (object responder, object result)
		{
			JavaPeer.Call (responder, "resultHandler", "(Ljava/lang/Object;)V", new object [] { result });
		}

		static void Error (object responder, int code, string message)
		{
			Log.Warn (Tag, "error " + code + ": " + message);
			JavaPeer.Call (responder, "errHandler", "(ILjava/lang/String;)V", code, message);
		}

		bool CheckScope (object responder, string scopeId)
		{
			if (scopeId != null && scopes.ContainsKey (scopeId))
				return true;
			Error (responder, ErrInvalidState, "not connected to scope " + scopeId);
			return false;
		}

		void Raise (string name, string signature, object evt)
		{
			foreach (object listener in listeners.ToArray ())
				JavaPeer.Call (listener, name, signature, evt);
		}

		public void getVersion (object responder)
		{
			Result (responder, Version);
		}

		public void addServiceListener (object responder, object listener)
		{
			listeners.Add (listener);
			Log.Info (Tag, "service listener added");
			Result (responder, null);
		}

		public void getVideoCaptureDeviceNames (object responder)
		{
			Result (responder, new JavaLinkedList (cameras));
		}

		public void setVideoCaptureDevice (object responder, string deviceId, object view)
		{
			Device device = cameras.FirstOrDefault (c => c.getId () == deviceId);
			if (device == null) {
				Error (responder, ErrInvalidArgument, "no video capture device " + deviceId);
				return;
			}
			captureDevice = deviceId;
			Log.Info (Tag, "video capture device: " + device.getLabel ());
			Result (responder, null);
		}

		public void startLocalVideo (object responder, object view)
		{
			if (captureDevice == null) {
				Error (responder, ErrInvalidState, "no video capture device set");
				return;
			}
			if (localSinkId == null)
				localSinkId = "local-video-" + (++sinks);
			Log.Info (Tag, "local video started from camera " + captureDevice + ", sink " + localSinkId);
			Result (responder, localSinkId);
		}

		public void stopLocalVideo (object responder)
		{
			Log.Info (Tag, "local video stopped, sink " + localSinkId);
			localSinkId = null;
			Result (responder, null);
		}

		public void connect (object responder, ConnectionDescriptor descriptor)
		{
			string scopeId = descriptor == null ? null : descriptor.getScopeId ();
			AuthDetails auth = descriptor == null ? null : descriptor.getAuthDetails ();
			if (string.IsNullOrEmpty (scopeId)) {
				Error (responder, ErrInvalidArgument, "no scope id");
				return;
			}
			if (auth == null || auth.getUserId () == null || string.IsNullOrEmpty (auth.getSignature ())) {
				Error (responder, ErrInvalidArgument, "no authentication details");
				return;
			}
			if (scopes.ContainsKey (scopeId)) {
				Error (responder, ErrInvalidState, "already connected to scope " + scopeId);
				return;
			}
			var media = new HashSet<MediaType> ();
			if (descriptor.AutopublishAudio)
				media.Add (MediaType.AUDIO);
			if (descriptor.AutopublishVideo)
				media.Add (MediaType.VIDEO);
			scopes [scopeId] = media;
			VideoStreamDescriptor stream = descriptor.getVideoStream ();
			Log.Info (Tag, "user " + auth.getUserId () + " connected to scope " + scopeId + " (video up to " + stream.getMaxWidth () + "x" + stream.getMaxHeight () + "), publishing " + Published (scopeId));
			Result (responder, new MediaConnection (scopeId));
			if (farEndUserId != 0)
				FarEndJoined (scopeId);
		}

		public void disconnect (object responder, string scopeId)
		{
			if (!CheckScope (responder, scopeId))
				return;
			scopes.Remove (scopeId);
			measuringStats.Remove (scopeId);
			Log.Info (Tag, "disconnected from scope " + scopeId);
			Result (responder, null);
		}

		string Published (string scopeId)
		{
			var media = scopes [scopeId];
			return media.Count == 0 ? "nothing" : string.Join (" and ", media.Select (m => m.getStrValue ()));
		}

		public void publish (object responder, string scopeId, MediaType mediaType)
		{
			if (!CheckScope (responder, scopeId))
				return;
			scopes [scopeId].Add (mediaType);
			Log.Info (Tag, "scope " + scopeId + ": publishing " + Published (scopeId));
			Result (responder, null);
		}

		public void unpublish (object responder, string scopeId, MediaType mediaType)
		{
			if (!CheckScope (responder, scopeId))
				return;
			scopes [scopeId].Remove (mediaType);
			Log.Info (Tag, "scope " + scopeId + ": publishing " + Published (scopeId));
			Result (responder, null);
		}

		public void setAudioOutputDevice (object responder, AudioOutputDevice device)
		{
			audioOutput = device;
			Log.Info (Tag, "audio output device: " + audioOutput);
			Result (responder, null);
		}

		public void startMeasuringStats (object responder, string scopeId, int interval)
		{
			if (!CheckScope (responder, scopeId))
				return;
			measuringStats.Add (scopeId);
			Log.Info (Tag, "scope " + scopeId + ": measuring stats every " + interval + " s");
			Result (responder, null);
		}

		public void stopMeasuringStats (object responder, string scopeId)
		{
			if (!CheckScope (responder, scopeId))
				return;
			measuringStats.Remove (scopeId);
			Log.Info (Tag, "scope " + scopeId + ": stats stopped");
			Result (responder, null);
		}

		// Tests the connection with throwaway credentials. The network here is this machine's own, so the quality
		// is always GOOD.
		public void networkTest (object responder, ConnectionDescriptor descriptor)
		{
			AuthDetails auth = descriptor == null ? null : descriptor.getAuthDetails ();
			if (auth == null || auth.getUserId () == null || string.IsNullOrEmpty (auth.getSignature ())) {
				Error (responder, ErrInvalidArgument, "no authentication details");
				return;
			}
			Log.Info (Tag, "network test for user " + auth.getUserId () + ": " + ConnectionQuality.GOOD);
			Result (responder, ConnectionQuality.GOOD);
		}

		// Called by ADL.release: leaves every scope and forgets the listeners.
		internal void Release ()
		{
			foreach (string scopeId in scopes.Keys)
				Log.Info (Tag, "disconnected from scope " + scopeId);
			scopes.Clear ();
			measuringStats.Clear ();
			listeners.Clear ();
			localSinkId = null;
		}

		// The far end (the host's "video join <user id>" / "video leave")

		// The remote user joins the call: in each scope the app is connected to, it connects, then publishes video
		// (first frame 640x480) and audio. If the app is not connected yet, the user joins when it connects.
		public static void FarEndJoin (long userId)
		{
			farEndUserId = userId;
			AddLiveService service = ADL.getService ();
			if (service == null || service.scopes.Count == 0) {
				Log.Info (Tag, "far end user " + userId + " waits for the session");
				return;
			}
			foreach (string scopeId in service.scopes.Keys.ToArray ())
				service.FarEndJoined (scopeId);
		}

		// The remote user leaves the call.
		public static void FarEndLeave ()
		{
			long userId = farEndUserId;
			farEndUserId = 0;
			AddLiveService service = ADL.getService ();
			if (userId == 0 || service == null)
				return;
			foreach (string scopeId in service.scopes.Keys.ToArray ()) {
				Log.Info (Tag, "far end user " + userId + " left scope " + scopeId);
				service.Raise ("onUserEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V", new UserStateChangedEvent (userId, scopeId, false, false, false, null, null));
			}
		}

		void FarEndJoined (string scopeId)
		{
			long userId = farEndUserId;
			string sinkId = "remote-video-" + userId;
			Log.Info (Tag, "far end user " + userId + " joined scope " + scopeId);
			Raise ("onUserEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V", new UserStateChangedEvent (userId, scopeId, true, false, false, null, null));
			Log.Info (Tag, "far end user " + userId + " publishes video, sink " + sinkId + ", and audio");
			Raise ("onMediaStreamEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V", new UserStateChangedEvent (userId, scopeId, true, false, true, sinkId, MediaType.VIDEO));
			Raise ("onVideoFrameSizeChanged", "(Lcom/addlive/service/listener/VideoFrameSizeChangedEvent;)V", new VideoFrameSizeChangedEvent (sinkId, 640, 480));
			Raise ("onMediaStreamEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V", new UserStateChangedEvent (userId, scopeId, true, true, true, sinkId, MediaType.AUDIO));
		}
	}
}
