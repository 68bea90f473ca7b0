/*
 * Wraps an AddLive service behind C# events, so callers start an operation and learn its outcome
 * by subscribing rather than by handling SDK callbacks. A subclass implements each abstract
 * operation by calling the SDK with a responder built around one of the protected on* methods.
 * Each of those methods logs the outcome and raises the matching event on success. Only platform
 * init, connect and the network test also raise a failure event. The shared _service field is
 * filled by the subclass once the platform is ready, and Dispose detaches every subscriber before
 * disposing it.
 */
using System;

using Android.OS;
using Android.Views;
using Android.Content;

using AddLive;
using Java.Lang;
using Mobile.Util.Common.Logging;

namespace DORVINIX.Mobile.Core
{
    abstract class BaseVideoService
    {
        #region Event definitions

        /// <summary>
        /// Raised after platform init succeeds; its args carry the SDK init result.
        /// </summary>
        public event VideoPlatoformReadyEventHandler OnVideoPlatformReady;
        public delegate void VideoPlatoformReadyEventHandler (object sender, VideoPlatformReadyEventArgs e);

        public event InitVideoPlatoformFailedEventHandler OnInitPlatformFailed;
        public delegate void InitVideoPlatoformFailedEventHandler (object sender, VideoPlatformErrorEventArgs e);

        public event VideoPlatformVersionEventHandler OnVideoPlatformVersion;
        public delegate void VideoPlatformVersionEventHandler (object sender, VideoPlatformVersionEventArgs e);

        /// <summary>
        /// Raised by onInitAddServiceListener when registering the service listener succeeds; a
        /// failed registration is only logged.
        /// </summary>
        public event EventHandler OnVideoServiceListenerReady;

        public event VideoCaptureDeviceNamesEventHandler OnVideoCaptureDeviceNames;
        public delegate void VideoCaptureDeviceNamesEventHandler (object sender, VideoCaptureDeviceNamesEventArgs e);

        public event LocalVideoStartedEventHandler OnLocalVideoStarted;
        public delegate void LocalVideoStartedEventHandler(object sender, StartLocalVideoEventArgs e);

        /// <summary>
        /// Raised by onStopLocalVideo on success; there is no matching failure event, so a failed
        /// stop is only logged.
        /// </summary>
        public event EventHandler OnLocalVideoStopped;
        public event EventHandler OnPublishVideo;
        public event EventHandler OnUnpublishVideo;

        /// <summary>
        /// These two are raised by publishing and unpublishing audio (onPublishAudio and
        /// onUnpublishAudio), not by a separate start or stop of local audio.
        /// </summary>
        public event EventHandler OnLocalAudioStarted;
        public event EventHandler OnLocalAudioStopped;

        /// <summary>
        /// OnConnected and OnConnectionFailed are the two outcomes of Connect; onConnect raises one
        /// or the other depending on whether the SDK returned an error.
        /// </summary>
        public event EventHandler OnConnected;
        public event ConnectionFailedEventHandler OnConnectionFailed;
        public delegate void ConnectionFailedEventHandler (object sender, ConnectionFailedEventArgs e);
        public event EventHandler OnDisconnected;

        /// <summary>
        /// Raised on success of StartMeasuringStats and StopMeasuringStats respectively; failures
        /// only log.
        /// </summary>
        public event EventHandler OnStartMeasuringStats;
        public event EventHandler OnStopMeasuringStats;

        public event NetworkTestCompleteEventHandler OnNetworkTestComplete;
        public delegate void NetworkTestCompleteEventHandler (object sender, NetworkTestCompleteEventArgs e);

        public event NetworkTestFailedEventHandler OnNetworkTestFailed;
        public delegate void NetworkTestFailedEventHandler (object sender, NetworkTestFailedEventArgs e);
        #endregion

        #region Protected members

        /// <summary>
        /// Public sentinel value: the error code that Responder reports when a result cannot be cast.
        /// </summary>
        public static readonly int CAST_ERROR = -1;
        /// <summary>
        /// Application id and key, used in the init options and as the first and last parts of
        /// every signed auth string built in VideoService.
        /// </summary>
        protected static readonly long ADL_APP_ID = 0;
        protected static readonly string ADL_APP_KEY = "YOUR_ADDLIVE_APP_KEY";

        /// <summary>
        /// Media type names as strings; the SDK calls in VideoService select media with MediaType
        /// values instead.
        /// </summary>
        public static readonly string MEDIA_TYPE_VIDEO = "video";
        public static readonly string MEDIA_TYPE_AUDIO = "audio";

        /// <summary>
        /// Each Fire* helper checks for subscribers first, because invoking an event with none
        /// attached throws a NullReferenceException.
        /// </summary>
        protected void FireOnVideoPlatformReady(ALInitResult result)
        {
            if (OnVideoPlatformReady != null)
            {
                OnVideoPlatformReady(this, new VideoPlatformReadyEventArgs(result));
            }
        }

        protected void FireOnInitPlatformFailed(ALError error)
        {
            if (OnInitPlatformFailed != null)
            {
                OnInitPlatformFailed(this, new VideoPlatformErrorEventArgs(error));
            }
        }

        void FireVideoPlatformVersion(string version)
        {
            if (OnVideoPlatformVersion != null)
            {
                OnVideoPlatformVersion(this, new VideoPlatformVersionEventArgs(version));
            }
        }

        void FireOnVideoServiceListenerReady()
        {
            if (OnVideoServiceListenerReady != null)
            {
                OnVideoServiceListenerReady(this, EventArgs.Empty);
            }
        }

        void FireOnVideoCaptureDeviceNames(ALDevice[] devices)
        {
            if (OnVideoCaptureDeviceNames != null)
            {
                OnVideoCaptureDeviceNames(this, new VideoCaptureDeviceNamesEventArgs(devices));
            }
        }

        #endregion Protected members

        /// <summary>
        /// Unix epoch in UTC; CurrentTimeMillis subtracts it from DateTime.UtcNow, and both sides
        /// must be UTC for the difference to count real milliseconds since the epoch.
        /// </summary>
        static readonly DateTime Jan1st1970 = new DateTime
        (
            1970, 1, 1, 0, 0, 0, DateTimeKind.Utc
        );

        /// <summary>
        /// Assigned by VideoService in its init success handler and null until then, so every
        /// operation that calls through it needs a completed InitPlatform first.
        /// </summary>
        protected ALService _service;

        public ALService Service
        {
            get
            {
                return _service;
            }
        }

        public BaseVideoService()
        {
        }

        public abstract void InitPlatform();

        public abstract void ReleasePlatform();

        /// <summary>
        /// Callback for platform init: a non-null error is logged and raises OnInitPlatformFailed;
        /// otherwise OnVideoPlatformReady is raised with result. VideoService's init error handler
        /// routes through here with a null result, while its success handler raises the ready event
        /// directly.
        /// </summary>
        public virtual void onInitPlatform(ALError error, ALInitResult result)
        {
            if (error != null)
            {
                Logger.Instance.Error("Platform init failed: {0}", error.ToString());
                FireOnInitPlatformFailed(error);
            }
            else
            {
                Logger.Instance.Info("Platform init succeeded");
                FireOnVideoPlatformReady(result);
            }
        }

        public abstract void GetVersion();

        /// <summary>
        /// A failure is logged and raises no event, so OnVideoPlatformVersion fires only for a
        /// successful version lookup.
        /// </summary>
        public virtual void onGetVersion(ALError error, string version)
        {
            if (error != null)
            {
                Logger.Instance.Error("Failed to get platform version: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Platform version: {0}", version);
                FireVideoPlatformVersion(version);
            }
        }

        /// <summary>
        /// Only logs the outcome; no event exists for setting the application id.
        /// </summary>
        protected void onSetApplicationId(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Failed setting application ID: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Application ID set.");
            }
        }

        public abstract void InitServiceListener(AddLiveServiceListener listener);

        protected void onInitAddServiceListener(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Init service listener failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Init service listener succeeded");
                FireOnVideoServiceListenerReady();
            }
        }

        public abstract void GetVideoCaptureDeviceNames();

        /// <summary>
        /// Callback for GetVideoCaptureDeviceNames; a failure is only logged and raises no event.
        /// </summary>
        protected void onInitGetVideoCaptureDeviceNames(ALError error, ALDevice[] devices)
        {
            if (error != null)
            {
                Logger.Instance.Error("Get video capture device names failed: {0}", error.ToString());
            }
            else
            {
                // Counts zero for both a null and an empty array, so logging never dereferences
                // null. The array itself is forwarded unchanged, so OnVideoCaptureDeviceNames
                // subscribers can receive null.
                int deviceCount = (devices == null) || (devices.Length == 0) ? 0 : devices.Length;
                Logger.Instance.Info("Found {0} video capture devices.", deviceCount);
                FireOnVideoCaptureDeviceNames(devices);
            }
        }

        public abstract void Connect(string sessionId, string userId, bool publishVideo, bool publishAudio);

        public abstract void Disconnect(string sessionId);

        public abstract void SetNSMode (NSMode mode);

        protected void onSetNSMode(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Set NS mode failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Set NS mode succeeded");
            }
            
        }

        protected void onSetVideoCaptureDevice(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Set video capture device failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Set video capture device succeeded");
            }
        }

        /// <summary>
        /// On success, forwards the sink id the SDK returned through
        /// StartLocalVideoEventArgs.SinkId; on failure nothing is raised.
        /// </summary>
        protected void onStartLocalVideo(ALError error, string videoSinkId)
        {
            if (error != null)
            {
                Logger.Instance.Error("Start local video failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Start local video succeeded: sinkId = " + videoSinkId);
                if (OnLocalVideoStarted != null)
                {
                    OnLocalVideoStarted(this, new StartLocalVideoEventArgs(videoSinkId));
                }
            }
        }

        public abstract void StopLocalVideo();

        protected void onStopLocalVideo(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Failed to stop local video: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Local video stopped.");
                if (OnLocalVideoStopped != null)
                {
                    OnLocalVideoStopped(this, EventArgs.Empty);
                }
            }
        }

        public abstract void PublishVideo(string sessionId);

        /// <summary>
        /// The publish and unpublish callbacks share one shape: an error only logs, while success
        /// logs and raises the event for that action.
        /// </summary>
        protected void onPublishVideo(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Publish video failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Publish video succeeded");
                if (OnPublishVideo != null)
                {
                    OnPublishVideo(this, EventArgs.Empty);
                }
            }
        }

        public abstract void UnpublishVideo(string sessionId);

        protected void onUnpublishVideo(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Unpublish video failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Unpublish video succeeded");
                if (OnUnpublishVideo != null)
                {
                    OnUnpublishVideo(this, EventArgs.Empty);
                }
            }
        }

        public abstract void PublishAudio(string sessionId);

        /// <summary>
        /// Success raises OnLocalAudioStarted, so publishing audio is what subscribers see as local
        /// audio starting.
        /// </summary>
        protected void onPublishAudio(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Publish audio failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Publish audio succeeded");
                if (OnLocalAudioStarted != null)
                {
                    OnLocalAudioStarted(this, EventArgs.Empty);
                }
            }
        }

        public abstract void UnpublishAudio(string sessionId);

        protected void onUnpublishAudio(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Unpublish audio failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Unpublish audio succeeded");
                if (OnLocalAudioStopped != null)
                {
                    OnLocalAudioStopped(this, EventArgs.Empty);
                }
            }
        }

        public abstract void StartMeasuringStats(string sessionId);

        public abstract void StopMeasuringStats(string sessionId);

        public abstract void TestNetwork(string sessionId);

        /// <summary>
        /// Result of Connect: a failure raises OnConnectionFailed carrying the ALError, and success
        /// raises OnConnected with no data.
        /// </summary>
        protected void onConnect(ALError error, IMediaConnection conn)
        {
            if (error != null)
            {
                Logger.Instance.Error("Connect failed: {0}", error.ToString());
                if (OnConnectionFailed != null)
                {
                    OnConnectionFailed(this, new ConnectionFailedEventArgs(error));
                }
            }
            else
            {
                Logger.Instance.Info("Connection succeeded");
                if (OnConnected != null)
                {
                    OnConnected(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A failed disconnect is only logged; OnDisconnected is raised solely on success.
        /// </summary>
        protected void onDisconnect(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Disconnect failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Disconnect succeeded");
                if (OnDisconnected != null)
                {
                    OnDisconnected(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Result of TestNetwork: on success the quality value goes to OnNetworkTestComplete;
        /// otherwise the error goes to OnNetworkTestFailed.
        /// </summary>
        protected void onNetworkTest(ALError error, NetworkQuality quality)
        {
            if (error != null)
            {
                Logger.Instance.Error("NetworkTest failed: {0}", error.ToString());
                if (OnNetworkTestFailed != null)
                {
                    OnNetworkTestFailed(this, new NetworkTestFailedEventArgs(error));
                }
            }
            else
            {
                Logger.Instance.Info("Network test complete, quality = {0}", quality);
                if (OnNetworkTestComplete != null)
                {
                    OnNetworkTestComplete(this, new NetworkTestCompleteEventArgs(quality));
                }
            }
        }

        /// <summary>
        /// The stats callbacks raise OnStartMeasuringStats or OnStopMeasuringStats on success and
        /// only log failures.
        /// </summary>
        protected void onStartMeasuringStats(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Start measuring stats failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Started measuring stats.");
                if (OnStartMeasuringStats != null)
                {
                    OnStartMeasuringStats(this, EventArgs.Empty);
                }
            }
        }

        protected void onStoppedMeasuringStats(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Stopped measuring stats failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Stopped measuring stats.");
                if (OnStopMeasuringStats != null)
                {
                    OnStopMeasuringStats(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Used by VideoService.EnableSpeakerphone, so a speakerphone change is logged as a
        /// property set rather than through onSetAudioOutputDevice.
        /// </summary>
        protected void onPropertySet(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("Set property failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("Set property succeeded.");
            }
        }

        protected void onSetAudioOutputDevice(ALError error)
        {
            if (error != null)
            {
                Logger.Instance.Error("SetAudioOutputDevice failed: {0}", error.ToString());
            }
            else
            {
                Logger.Instance.Info("SetAudioOutputDevice succeeded.");
            }
        }

        /// <summary>
        /// Detaches every event subscriber before disposing the SDK service, so a responder
        /// callback that arrives later finds no handlers and only logs. _service is then cleared.
        /// </summary>
        public void Dispose(bool disposing)
        {
            OnVideoPlatformReady = null;
            OnInitPlatformFailed = null;
            OnVideoPlatformVersion = null;
            OnVideoServiceListenerReady = null;
            OnVideoCaptureDeviceNames = null;

            OnLocalVideoStarted = null;
            OnLocalVideoStopped = null;
            OnPublishVideo = null;
            OnUnpublishVideo = null;

            OnLocalAudioStarted = null;
            OnLocalAudioStopped = null;

            OnConnected = null;
            OnConnectionFailed = null;
            OnDisconnected = null;

            OnStartMeasuringStats = null;
            OnStopMeasuringStats = null;

            OnNetworkTestComplete = null;
            OnNetworkTestFailed = null;

            // Guarded because Dispose can run before init has succeeded, while _service is still
            // null.
            if (_service != null)
            {
                _service.Dispose();
            }
            _service = null;
        }

        /// <summary>
        /// Example: a moment 1.5 s after the epoch gives 1500; the cast to long drops any fraction
        /// of a millisecond.
        /// </summary>
        protected static long CurrentTimeMillis()
        {
            return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
        }

        /// <summary>
        /// Builds one-off credentials: a random non-negative user id, a fixed salt, and an expiry
        /// of now, in seconds, plus 120 s.
        /// </summary>
        protected ALAuthDetails GetAuthDetailsForNetworkTest()
        {
            ALAuthDetails authDetails = new ALAuthDetails();
            // Expiry in whole seconds: for example, CurrentTimeMillis of 2000500 gives 2000 + 120
            // = 2120.
            long expires = CurrentTimeMillis() / 1000 + 120;
            System.Random random = new System.Random();
            // Next returns a value from 0 up to int.MaxValue - 1, so the user id is never negative
            // and fits the Java Long.
            int randomId = random.Next();
            Logger.Instance.Debug("Network test random userID = {0}", randomId);
            authDetails.UserId = new Java.Lang.Long(randomId);
            authDetails.Expires = new Java.Lang.Long(expires);
            authDetails.Salt = "Salt string for DORVINIX Mobile network test.";

            // Signs with the application id and key; VideoService.TestNetwork later assigns its
            // own SHA-256 signature to the same AuthDetails.
            authDetails.CalculateSignature(new Java.Lang.Long(ADL_APP_ID), ADL_APP_KEY, string.Empty);

            return authDetails;
        }
    }
}
