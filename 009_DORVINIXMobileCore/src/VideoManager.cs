using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Hardware;
using Android.Views;

using AddLive;

using Mobile.Util.Common.Logging;

using PlatformError = AddLive.ALError;

namespace DORVINIX.Mobile.Core
{
    /// <summary>
    /// The manager class handles all video platform events/commands.  The video platform used is AddLive.
    /// </summary>
    public sealed class VideoManager
    {
        /// <summary>
        /// Platform.Video method convention for events:
        /// {Platform.VideoPlatformService}.{Core.VideoManager}.{Core.BaseVideoService} : {AddLiveVideoService event}
        /// </summary>

        // platform
        public static readonly string VideoPlatformVersion = "3.0.3.20";
        /// <summary>
        /// Volatile so that a thread which skips the lock in Instance sees the instance only after
        /// its constructor has finished.
        /// </summary>
        private static volatile VideoManager _instance;
        private static readonly object SyncRoot = new object();
        private VideoService _service;
        private AddLiveServiceListener _serviceListener;
        private VideoState _videoState;
        private string _version;
        // note that AddLive calls front camera as "USER FACING" and the rear camera as "ENVIRONMENT FACING"
        private AddLive.ALDevice _frontCamera = null, _rearCamera = null, _currentCamera = null;
        private bool _micFunctional;
        private Camera _flashCamera;

        // media issue types reported by the platform
        private const int IssueConnectionFrozen = 1;
        private const int IssueCpuLoadHigh = 2;
        private const int IssueNetworkProblems = 3;
        private const int IssueLowBandwidth = 4;

        // connection
        private long _remoteConnectedUserId;

        // media
        private string _localVideoSinkId, _remoteVideoSinkId;
        private bool _publishingAudio;

        // lifecycle
        private bool _inBackground;
        private bool _resumeVideo;

        private VideoManager()
        {
            _videoState = VideoState.INIT;
            _frontCamera = _rearCamera = _currentCamera = null;
            LocalVideoView = null;
            RemoteVideoView = null;
            _publishingAudio = false;
            _inBackground = false;
        }

        #region properties
        /// <summary>
        /// Singleton accessor.
        /// </summary>
        /// <value>The instance.</value>
        public static VideoManager Instance
        {
            get
            {
                // Double-checked locking. The outer check skips the lock once the instance exists,
                // and the inner check stops two threads that both saw null from each creating an
                // instance.
                if (_instance == null)
                {
                    lock (SyncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new VideoManager();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Current state of the platform and connections.
        /// </summary>
        /// <value>State of the video.</value>
        public VideoState VideoState
        {
            get { return _videoState; }
            set { _videoState = value; }
        }

        /// <summary>
        /// Video platform version returned by AddLive.ALVideoService.GetVersion()
        /// </summary>
        /// <value>the version.</value>
        public string Version
        {
            get { return _version; }
        }

        /// <summary>
        /// Session ID to keep track of this request for FIP connection.
        /// </summary>
        /// <value>the session</value>
        public string SessionID { get; set; }

        /// <summary>
        /// Local video rendering surface.
        /// </summary>
        /// <value>the local surface view</value>
        public SurfaceView LocalVideoView { get; set; }

        /// <summary>
        /// Remote video rendering surface.
        /// </summary>
        /// <value>the remote video view</value>
        public ALVideoView RemoteVideoView { get; set; }

        /// <summary>
        /// Gets a value indicating whether this device is currently publishing video.
        /// </summary>
        /// <value><c>true</c> if publishing video; otherwise, <c>false</c>.</value>
        public bool PublishingVideo
        {
            // This is derived from the local sink id, which is set when local video starts and
            // cleared when it stops. It does not follow the publish and unpublish callbacks.
            get { return !string.IsNullOrEmpty(_localVideoSinkId); }
        }

        /// <summary>
        /// Gets a value indicating whether this device is currently publishing audio.
        /// </summary>
        /// <value><c>true</c> if publishing audio; otherwise, <c>false</c>.</value>
        public bool PublishingAudio
        {
            get { return _publishingAudio; }
        }
        #endregion

        #region event declarations

        // platform
        /// <summary>
        /// The Video platform is ready for communication.
        /// </summary>
        public event PlatformReadyEventHandler OnPlatformReady;
        /// <summary>
        /// The Video platform was not able to initialize.
        /// </summary>
        public event PlatformInitFailedEventHandler OnPlatformInitFailed;

        // connection
        /// <summary>
        /// The user has successfully joined the session (i.e. connected to the platform).
        /// </summary>
        public event EventHandler OnSessionConnected;
        /// <summary>
        /// Connecting to the session has failed.
        /// </summary>
        public event SessionConnectionFailedEventHandler OnSessionConnectionFailed;
        /// <summary>
        /// Current user has been disconnected from the session for an unknown reason.  Video platform will
        /// attempt to reconnect and depending on the error, a SessionDisconnected and ConnectionFailed
        /// event could be triggered.
        /// </summary>
        public event SessionDisconnectedEventHandler OnSessionDisconnected;
        /// <summary>
        /// Remote user connected to the session.
        /// </summary>
        public event RemoteUserConnectedEventHandler OnRemoteUserConnected;
        /// <summary>
        /// Remote user disconnected from the session.
        /// </summary>
        public event EventHandler OnRemoteUserDisconnected;

        // media
        /// <summary>
        /// Local video stream from the current device has started.
        /// </summary>
        public event EventHandler OnLocalVideoStarted;
        /// <summary>
        /// Local video stream from the current device has stopped.
        /// </summary>
        public event EventHandler OnLocalVideoStopped;
        /// <summary>
        /// Local audio stream from the current device has started.
        /// </summary>
        public event EventHandler OnLocalAudioStarted;
        /// <summary>
        /// Local audio stream from the current device has stopped.
        /// </summary>
        public event EventHandler OnLocalAudioStopped;
        /// <summary>
        /// First video stream published by remote user has started.
        /// </summary>
        public event EventHandler OnRemoteVideoStarted;
        /// <summary>
        /// The last video stream that remote user was publishing has stopped.
        /// </summary>
        public event EventHandler OnRemoteVideoStopped;
        /// <summary>
        /// First audio stream published by remote user has started.
        /// </summary>
        public event EventHandler OnRemoteAudioStarted;
        /// <summary>
        /// Last audio stream that remote user was publishing has stopped.
        /// </summary>
        public event EventHandler OnRemoteAudioStopped;
        /// <summary>
        /// Remote video stream has changed size.
        /// </summary>
        public event RemoteVideoSizeChangedEventHandler OnRemoteVideoSizeChanged;

        // media issues

        /// <summary>
        /// Media connection type has changed (e.g. connection can go from RELAYED to DIRECT)
        /// </summary>
        public event MediaConnectionChangedEventHandler OnMediaConnTypeChanged;

        /// <summary>
        /// Connection was temporarily frozen or recovered.
        /// </summary>
        public event MediaIssueConnectionFrozenEventHandler OnMediaIssueConnectionFrozen;

        /// <summary>
        /// Network problems have occurred or recovered.
        /// </summary>
        public event MediaIssueNetworkProblemEventHandler OnMediaIssueNetworkProblem;

        /// <summary>
        /// CPU load too high has occurred or recovered
        /// </summary>
        public event MediaIssueCpuLoadHighEventHandler OnMediaIssueCpuLoadHigh;

        /// <summary>
        /// Media bitrate was limited due to network performance.
        /// </summary>
        public event MediaIssueLowBandwidthEventHandler OnMediaIssueLowBandwidth;

        // stats

        /// <summary>
        /// Started measuring session statistics (audio and/or video)
        /// </summary>
        public event EventHandler OnStartedMeasuringStats;
        /// <summary>
        /// Stopped measuring session statistics.
        /// </summary>
        public event EventHandler OnStoppedMeasuringStats;

        // network
        /// <summary>
        /// Network test complete
        /// </summary>
        public event NetworkTestCompleteEventHandler OnNetworkTestComplete;
        /// <summary>
        /// Network test could not be completed because of error during exchange, could not grab statistics etc.
        /// </summary>
        public event NetworkTestFailedEventHandler OnNetworkTestFailed;
        #endregion

        #region event helpers
        /// <summary>
        /// Notifies interested parties that the video platform is ready for communication and provides version information.
        /// </summary>
        private void FireOnPlatformReady()
        {
            Logger.Instance.Debug("platform ready invocation list count = {0}",
                                  OnPlatformReady != null ? OnPlatformReady.GetInvocationList().Length : 0);

            if (OnPlatformReady != null)
            {
                // The camera flags report whether each device was found during device enumeration.
                // The mic flag comes from the platform init result.
                OnPlatformReady(this, new PlatformReadyEventArgs(_version, (_frontCamera != null),
                                                                 (_rearCamera != null), _micFunctional));
            }
        }

        /// <summary>
        /// Notifies interested parties that the video platform can not be initialized.
        /// </summary>
        private void FireOnPlatformInitFailed(PlatformError error)
        {
            if (OnPlatformInitFailed != null)
            {
                OnPlatformInitFailed(this, new VideoPlatformErrorEventArgs(error));
            }
        }

        /// <summary>
        /// Notifies interested parties that the device has successfully connected to the video session.
        /// </summary>
        private void FireOnSessionConnected()
        {
            if (OnSessionConnected != null)
            {
                OnSessionConnected(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that the device was not able to connect to the video session.
        /// </summary>
        /// <param name="error">Error of type PlatformError.ALError</param>
        private void FireOnSessionConnectionFailed(PlatformError error)
        {
            if (OnSessionConnectionFailed != null)
            {
                OnSessionConnectionFailed(this, new VideoPlatformErrorEventArgs(error));
            }
        }

        /// <summary>
        /// Notifies interested parties that the currently connected session has been disconnected.
        /// </summary>
        /// <param name="willReconnect">If set, the video platformw will attempt to reconnect to the session.</param>
        private void FireOnSessionDisconnected(bool willReconnect)
        {
            if (OnSessionDisconnected != null)
            {
                OnSessionDisconnected(this, new SessionDisconnectedEventArgs(willReconnect));
            }
        }

        /// <summary>
        /// Notifies interested parties that a remote user has just connected to the session.
        /// </summary>
        /// <param name="multipleConnections">If set, more than one remote user is connected.</param>
        private void FireOnRemoteUserConnected(bool multipleConnections)
        {
            if (OnRemoteUserConnected != null)
            {
                OnRemoteUserConnected(this, new RemoteUserConnectedEventArgs(multipleConnections));
            }
        }

        /// <summary>
        /// Notifies interested parties that a remote user has left the session.
        /// </summary>
        private void FireOnRemoteUserDisconnected()
        {
            if (OnRemoteUserDisconnected != null)
            {
                OnRemoteUserDisconnected(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that local video was started.
        /// </summary>
        private void FireOnLocalVideoStarted()
        {
            if (OnLocalVideoStarted != null)
            {
                OnLocalVideoStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that local video was stopped.
        /// </summary>
        private void FireOnLocalVideoStopped()
        {
            if (OnLocalVideoStopped != null)
            {
                OnLocalVideoStopped(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that local audio was started.
        /// </summary>
        private void FireOnLocalAudioStarted()
        {
            if (OnLocalAudioStarted != null)
            {
                OnLocalAudioStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that local audio was stopped.
        /// </summary>
        private void FireOnLocalAudioStopped()
        {
            if (OnLocalAudioStopped != null)
            {
                OnLocalAudioStopped(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that the remote user has started publishing video.
        /// </summary>
        private void FireOnRemoteVideoStarted()
        {
            if (OnRemoteVideoStarted != null)
            {
                OnRemoteVideoStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that the remote user has stopped publishing video.
        /// </summary>
        private void FireOnRemoteVideoStopped()
        {
            if (OnRemoteVideoStopped != null)
            {
                OnRemoteVideoStopped(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that the remote user has started publishing audio.
        /// </summary>
        private void FireOnRemoteAudioStarted()
        {
            if (OnRemoteAudioStarted != null)
            {
                OnRemoteAudioStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that the remote user has stopped publishing audio.
        /// </summary>
        private void FireOnRemoteAudioStopped()
        {
            if (OnRemoteAudioStopped != null)
            {
                OnRemoteAudioStopped(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that the size of the video stream from the remote user has changed.
        /// </summary>
        /// <param name="width">Width.</param>
        /// <param name="height">Height.</param>
        private void FireOnRemoteVideoSizeChanged(int width, int height)
        {
            if (OnRemoteVideoSizeChanged != null)
            {
                OnRemoteVideoSizeChanged(this, new RemoteVideoSizeChangedEventArgs(width, height));
            }
        }

        /// <summary>
        /// Notifies interested parties that connection information changed for the specified session.
        /// </summary>
        /// <param name="scopeId">Scope / session id.</param>
        /// <param name="mediaType">Media type.</param>
        /// <param name="connectionType">Connection type.</param>
        private void FireOnMediaConnTypeChanged(string scopeId, string mediaType, string connectionType)
        {
            if (OnMediaConnTypeChanged != null)
            {
                OnMediaConnTypeChanged(this, new MediaConnTypeChangedEventArgs(scopeId, mediaType, connectionType));
            }
        }

        /// <summary>
        /// Notifies interested parties that connection was temporarily frozen or recovered.
        /// </summary>
        /// <param name="mediaType">Media type.</param>
        /// <param name="issueStarted">If set, the issue is starting.</param>
        private void FireOnMediaIssueConnectionFrozen(string mediaType, bool issueStarted)
        {
            if (OnMediaIssueConnectionFrozen != null)
            {
                OnMediaIssueConnectionFrozen(this, new MediaIssueEventArgs(mediaType, issueStarted));
            }
        }

        /// <summary>
        /// Notifies interested parties that network problems occurred or recovered.
        /// </summary>
        /// <param name="mediaType">Media type.</param>
        /// <param name="issueStarted">If set, the issue is starting.</param>
        private void FireOnMediaIssueNetworkProblem(string mediaType, bool issueStarted)
        {
            if (OnMediaIssueNetworkProblem != null)
            {
                OnMediaIssueNetworkProblem(this, new MediaIssueEventArgs(mediaType, issueStarted));
            }
        }

        /// <summary>
        /// Notifies interested parties that CPU load was too high or recovered.
        /// </summary>
        /// <param name="mediaType">Media type.</param>
        /// <param name="issueStarted">If set, the issue is starting.</param>
        private void FireOnMediaIssueCpuLoadHigh(string mediaType, bool issueStarted)
        {
            if (OnMediaIssueCpuLoadHigh != null)
            {
                OnMediaIssueCpuLoadHigh(this, new MediaIssueEventArgs(mediaType, issueStarted));
            }
        }

        /// <summary>
        /// Notifies interested parties that bandwidth was limited due to network performance.
        /// </summary>
        /// <param name="mediaType">Media type.</param>
        /// <param name="issueStarted">If set, the issue is starting.</param>
        private void FireOnMediaIssueLowBandwidth(string mediaType, bool issueStarted)
        {
            if (OnMediaIssueLowBandwidth != null)
            {
                OnMediaIssueLowBandwidth(this, new MediaIssueEventArgs(mediaType, issueStarted));
            }
        }

        /// <summary>
        /// Notifies interested parties that the device has started measuring statistics.
        /// </summary>
        private void FireOnStartedMeasuringStats()
        {
            if (OnStartedMeasuringStats != null)
            {
                OnStartedMeasuringStats(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies interested parties that the device has stopped measuring statistics.
        /// </summary>
        private void FireOnStoppedMeasuringStats()
        {
            if (OnStoppedMeasuringStats != null)
            {
                OnStoppedMeasuringStats(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notifies the client with network test results after connection to the video session.
        /// </summary>
        /// <param name="quality">Quality.</param>
        private void FireOnNetworkTestComplete(NetworkQuality quality)
        {
            if (OnNetworkTestComplete != null)
            {
                OnNetworkTestComplete(this, new NetworkTestCompleteEventArgs(quality));
            }
        }

        /// <summary>
        /// Notifies the client with network test error during exchange (could not grab statistics etc.) after connection to the video session.
        /// </summary>
        /// <param name="error">Error.</param>
        private void FireOnNetworkTestFailed(PlatformError error)
        {
            if (OnNetworkTestFailed != null)
            {
                OnNetworkTestFailed(this, new VideoPlatformErrorEventArgs(error));
            }
        }
        #endregion // event helpers

        #region helpers
        /// <summary>
        /// Stops the local video source, only the local video rendering is stopped.
        /// To stop publishing of video, UnpublishVideo() needs to be called.
        /// </summary>
        private void StopLocalVideo()
        {
            // This is guarded on the local view, not on _service, and only stops local rendering.
            // Publishing is unaffected.
            if (LocalVideoView != null)
            {
                Logger.Instance.Info("Stopping local video...");
                _service.StopLocalVideo();
            }
        }

        /// <summary>
        /// Initializes the remote video view.
        /// </summary>
        /// <param name="remoteVideoSinkId">Remote video sink id.</param>
        private void SetupRemoteVideo(string remoteVideoSinkId)
        {
            // A null or empty sink id does nothing, and no started event fires. An existing sink
            // is stopped before the new id is assigned. The id is stored even with no view
            // attached, so InitializeRemoteVideo can attach it later.
            if (!string.IsNullOrEmpty(remoteVideoSinkId))
            {
                if (!string.IsNullOrEmpty(_remoteVideoSinkId))
                {
                    Logger.Instance.Info("Stopping existing rendering to sink id {0} before starting rendering to sink id {1}",
                                         _remoteVideoSinkId, remoteVideoSinkId);

                    if (RemoteVideoView != null)
                    {
                        RemoteVideoView.Stop();
                    }
                }
                _remoteVideoSinkId = remoteVideoSinkId;
                if (RemoteVideoView != null)
                {
                    RemoteVideoView.SinkId = _remoteVideoSinkId;
                    RemoteVideoView.Start();
                }
                // This fires even when no remote view is set.
                FireOnRemoteVideoStarted();
            }
        }

        /// <summary>
        /// Cleanups the remote video view.
        /// </summary>
        private void CleanupRemoteVideo()
        {
            // The stored sink id is cleared and the stopped event fires only when a view is set.
            // Without a view, _remoteVideoSinkId keeps its value.
            if (RemoteVideoView != null)
            {
                RemoteVideoView.Stop();
                RemoteVideoView.SinkId = null;
                _remoteVideoSinkId = null;
                FireOnRemoteVideoStopped();
            }
        }
        #endregion //helpers

        #region methods

        /// <summary>
        /// Initializes the underlying video platform.
        /// </summary>
        /// <param name="context">Context.</param>
        public void InitPlatform(Context context)
        {
            // A service is built only in the INIT state. In any other state, the cached version
            // and camera flags are re-reported through OnPlatformReady, so a caller that
            // subscribes late still gets the ready event.
            if (_videoState == VideoState.INIT)
            {
                _frontCamera = _rearCamera = _currentCamera = null;
                _service = new VideoService(context);
                _service.OnVideoPlatformReady += VideoPlatformReadyHandler;
                _service.OnInitPlatformFailed += VideoPlatformInitFailedHandler;
                _service.OnVideoPlatformVersion += VideoPlatformVersionHandler;
                _service.OnVideoServiceListenerReady += VideoServiceListenerHandler;
                _service.OnVideoCaptureDeviceNames += VideoCaptureDeviceNamesHandler;

                // media
                _service.OnLocalVideoStarted += StartLocalVideoHandler;
                _service.OnLocalVideoStopped += StopLocalVideoHandler;
                _service.OnPublishVideo += PublishVideoHandler;
                _service.OnUnpublishVideo += UnpublishVideoHandler;
                _service.OnLocalAudioStarted += PublishAudioHandler;
                _service.OnLocalAudioStopped += UnpublishAudioHandler;

                // connection
                _service.OnConnected += ConnectHandler;
                _service.OnConnectionFailed += ConnectFailedHandler;
                _service.OnDisconnected += DisconnectHandler;

                // statistics
                _service.OnStartMeasuringStats += StartMeasuringStatsHandler;
                _service.OnStopMeasuringStats += StopMeasuringStatsHandler;

                // network test
                _service.OnNetworkTestComplete += NetworkTestCompleteHandler;
                _service.OnNetworkTestFailed += NetworkTestFailedHandler;

                // All service handlers are attached before initialisation starts, so no callback
                // it triggers goes unhandled.
                _service.InitPlatform();
            }
            else
            {
                Logger.Instance.Info("Platform already initialized, version = " + _version);
                FireOnPlatformReady();
            }
        }

        /// <summary>
        /// Destroys the current instance of the platform, including event callbacks.
        /// This method should only be called when the application is about to shut down.
        /// </summary>
        public void DestroyPlatform()
        {
            // This takes the same lock as the singleton accessor, but _instance is kept. The same
            // object is reused afterwards and can be initialised again, because the state returns
            // to INIT.
            lock (SyncRoot)
            {
                // Platform events
                OnPlatformReady = null;
                OnPlatformInitFailed = null;

                // Connection events
                OnSessionConnected = null;
                OnSessionConnectionFailed = null;
                OnSessionDisconnected = null;
                OnRemoteUserConnected = null;
                OnRemoteUserDisconnected = null;

                // Media events
                OnLocalVideoStarted = null;
                OnLocalVideoStopped = null;
                OnLocalAudioStarted = null;
                OnLocalAudioStopped = null;
                OnRemoteVideoStarted = null;
                OnRemoteVideoStopped = null;
                OnRemoteAudioStarted = null;
                OnRemoteAudioStopped = null;
                OnRemoteVideoSizeChanged = null;

                // Media issue events
                OnMediaConnTypeChanged = null;
                OnMediaIssueConnectionFrozen = null;
                OnMediaIssueNetworkProblem = null;
                OnMediaIssueCpuLoadHigh = null;
                OnMediaIssueLowBandwidth = null;

                // Statistics events
                OnStartedMeasuringStats = null;
                OnStoppedMeasuringStats = null;

                // Network test events
                OnNetworkTestComplete = null;
                OnNetworkTestFailed = null;

                // The torch camera is released independently of the service, because SetFlashMode
                // keeps it open while the torch is on.
                if (_flashCamera != null)
                {
                    _flashCamera.Release();
                    _flashCamera = null;
                }

                // The state reset happens only when a service exists. If InitPlatform never ran,
                // the fields keep their values. Camera devices are not cleared here; InitPlatform
                // clears them. The view properties, _version and _micFunctional are left
                // untouched.
                if (_service != null)
                {
                    _service.ReleasePlatform();
                    _service.Dispose();
                    _service = null;
                    if (_serviceListener != null)
                    {
                        _serviceListener.Dispose();
                        _serviceListener = null;
                    }

                    _videoState = VideoState.INIT;
                    SessionID = null;
                    _localVideoSinkId = null;
                    _remoteVideoSinkId = null;
                    _publishingAudio = false;
                    _remoteConnectedUserId = 0;

                    Logger.Instance.Info("Platform destroyed.");
                }
            }
        }

        /// <summary>
        /// Initializes the remote video surface view.
        /// </summary>
        public void InitializeRemoteVideo()
        {
            // This reattaches the stored sink to a view that was set after the stream started. A
            // null or empty stored id does nothing. A non-empty one stops the view, restarts it
            // and fires OnRemoteVideoStarted again.
            this.SetupRemoteVideo(_remoteVideoSinkId);
        }

        /// <summary>
        /// Stops rendering remote video.
        /// </summary>
        public void StopRemoteVideo()
        {
            // Unlike CleanupRemoteVideo, this keeps _remoteVideoSinkId, so InitializeRemoteVideo
            // can restart the same stream.
            if (RemoteVideoView != null)
            {
                RemoteVideoView.Stop();
                RemoteVideoView.SinkId = null;
                FireOnRemoteVideoStopped();
            }
        }

        /// <summary>
        /// Starts the local video.
        /// </summary>
        public bool StartVideo()
        {
            // True means the start was requested with a view. The start is confirmed later, when
            // StartLocalVideoHandler stores the sink id.
            var success = false;
            if (LocalVideoView != null)
            {
                Logger.Instance.Info("Starting local video...");
                _service.StartLocalVideo(LocalVideoView);
                success = true;

                // This check is on null only, so an empty SessionID still publishes. The other
                // session calls here reject empty ids.
                if (SessionID != null)
                {
                    _service.PublishVideo(SessionID);
                }
            }
            return success;
        }

        /// <summary>
        /// Stops local video after dispatching the approriate unpublish commands.
        /// </summary>
        public void StopVideo()
        {
            if (_service != null)
            {
                // Unpublishing needs a session, but local rendering is stopped either way.
                if (!String.IsNullOrEmpty(SessionID))
                {
                    _service.UnpublishVideo(SessionID);
                }
                this.StopLocalVideo();
            }
        }

        /// <summary>
        /// Mutes local audio.
        /// </summary>
        public void MuteAudio()
        {
            // Muting unpublishes audio. PublishingAudio changes only when UnpublishAudioHandler
            // runs.
            if (!String.IsNullOrEmpty(SessionID))
            {
                _service.UnpublishAudio(SessionID);
            }
        }

        /// <summary>
        /// UnMutes local audio.
        /// </summary>
        public void UnmuteAudio()
        {
            if (!String.IsNullOrEmpty(SessionID))
            {
                _service.PublishAudio(SessionID);
            }
        }

        /// <summary>
        /// Causes all audio to play out of speakerphone.
        /// </summary>
        public void EnableSpeakerphone()
        {
            // Ignored in every state except CONNECTED, including PAUSED.
            if (_videoState == VideoState.CONNECTED && _service != null)
            {
                _service.EnableSpeakerphone();
            }
        }

        /// <summary>
        /// Switches between camera devices.
        /// </summary>
        public void SwitchCamera()
        {
            AddLive.ALDevice device = null;
            // This toggles between the two cameras. With only one camera the other field is null,
            // so the call changes nothing. For example, if only the rear camera exists,
            // _currentCamera is not equal to the null _frontCamera, so device becomes that null
            // _frontCamera.
            if (_currentCamera == _frontCamera)
            {
                device = _rearCamera;
            }
            else
            {
                device = _frontCamera;
            }
            if (device != null)
            {
                _currentCamera = device;
                Logger.Instance.Info("Switching to camera: {0}", _currentCamera.Label);
                _service.SetVideoCaptureDevice(_currentCamera.Id, LocalVideoView);
            }
        }

        /// <summary>
        /// Turns the camera flash on or off.
        /// </summary>
        /// <param name="on">If set to <c>true</c>, sets the flash mode to torch, otherwise sets to off.</param>
        private void SetFlashMode(bool on)
        {
            try
            {
                // Without the flash feature, nothing is opened and only a warning is logged.
                if (Application.Context.PackageManager.HasSystemFeature("android.hardware.camera.flash"))
                {
                    if (_flashCamera == null)
                    {
                        // The camera is opened once and held in _flashCamera while the torch is
                        // on. DestroyPlatform releases it if it is still open.
                        _flashCamera = Camera.Open();
                    }
                    var camera = _flashCamera;
                    var parameters = camera.GetParameters();

                    parameters.FlashMode = (on) ? Camera.Parameters.FlashModeTorch : Camera.Parameters.FlashModeOff;
                    camera.SetParameters(parameters);
                    // Turning the torch off releases the camera and clears the field. If the
                    // camera was not already open, it is opened just to set the mode off and
                    // release it.
                    if (!on)
                    {
                        camera.Release();
                        _flashCamera = null;
                    }
                }
                else
                {
                    Logger.Instance.Warn("Device does not have a torch.");
                }
            }
            catch (System.Exception ex)
            {
                Logger.Instance.Error(ex, "Error enabling flash");
            }
        }

        public void EnableFlash()
        {
            SetFlashMode(true);
        }

        public void DisableFlash()
        {
            SetFlashMode(false);
        }

        /// <summary>
        /// Starts the network test.
        /// </summary>
        public void StartNetworkTest()
        {
            Logger.Instance.Info("Starting network test...");
            _service.TestNetwork(SessionID);
        }

        /// <summary>
        /// Starts the measuring stats (audio and/or video).
        /// </summary>
        public void StartMeasuringStats()
        {
            Logger.Instance.Info("Starting statistics measuring...");
            _service.StartMeasuringStats(SessionID);
        }

        /// <summary>
        /// Stops the measuring stats (audio and/or video).
        /// </summary>
        public void StopMeasuringStats()
        {
            Logger.Instance.Info("Stopped measuring stats...");
            _service.StopMeasuringStats(SessionID);
        }

        /// <summary>
        /// Instructs the platform to connect to a video session.
        /// </summary>
        /// <param name="userId">User identifier.</param>
        /// <param name="publishVideo">If set to <c>true</c> publish video after connecting.</param>
        /// <param name="publishAudio">If set to <c>true</c> publish audio after connecting.</param>
        public void Connect(string userId, bool publishVideo, bool publishAudio)
        {
            if (!String.IsNullOrEmpty(SessionID))
            {
                _service.Connect(SessionID, userId, publishVideo, publishAudio);
            }
        }

        /// <summary>
        /// Instructs the platform to disconnect from the video session.
        /// </summary>
        public void Disconnect()
        {
            if (!String.IsNullOrEmpty(SessionID))
            {
                // Local video and remote rendering are stopped before the platform disconnects.
                // The remote id is reset so the next remote connect reports a single connection.
                this.StopVideo();
                this.CleanupRemoteVideo();
                _service.Disconnect(SessionID);
                _remoteConnectedUserId = 0;
            }
        }

        /// <summary>
        /// Pauses the video.
        /// </summary>
        public void Pause()
        {
            if (_videoState == VideoState.CONNECTED)
            {
                Logger.Instance.Info("Pausing video");

                // The state moves to PAUSED only when a local view exists. The remote view is
                // stopped regardless, and capture and publishing are left running.
                if (LocalVideoView != null)
                {
                    _videoState = VideoState.PAUSED;
                }

                if (RemoteVideoView != null)
                {
                    RemoteVideoView.Stop();
                }
            }
        }

        /// <summary>
        /// Resumes the video.
        /// </summary>
        public void Resume()
        {
            // Acts only from PAUSED, which Pause sets only when a local view exists. A pause
            // without a local view leaves the state CONNECTED, so Resume then does nothing.
            if (_videoState == VideoState.PAUSED)
            {
                Logger.Instance.Info("Resuming video");

                if (LocalVideoView != null)
                {
                    _videoState = VideoState.CONNECTED;
                }

                if (RemoteVideoView != null)
                {
                    RemoteVideoView.Start();
                }
            }
        }

        /// <summary>
        /// Checks the microphone access.
        /// </summary>
        /// <returns><c>true</c>, if mic access was allowed, <c>false</c> otherwise.</returns>
        public async Task<bool> CheckMicrophoneAccess()
        {
            return true;
        }

        /// <summary>
        /// Checks the camera access.
        /// </summary>
        /// <returns><c>true</c>, if camera access was allowed, <c>false</c> otherwise.</returns>
        public async Task<bool> CheckCameraAccess()
        {
            return true;
        }

        public void HandleBackground()
        {
            _inBackground = true;

            // Records whether local video was running when the app went to the background.
            if (this.PublishingVideo)
            {
                _resumeVideo = true;
            }
        }

        public void HandleForeground()
        {
            if (_resumeVideo)
            {
                this._resumeVideo = false;
            }
            this._inBackground = false;
        }
        #endregion // methods

        #region event handlers
        /// <summary>
        /// Roles come from the parity of the id alone: an even id is a patient and an odd id is a
        /// doctor. For example, 42 is a patient and 43 is a doctor. Zero is even, so it counts as a
        /// patient, which keeps it apart from _remoteConnectedUserId's use of 0 as "no remote
        /// user". In C#, -3 % 2 is -1, so negative odd ids count as doctors.
        /// </summary>
        private bool IsPatient(long userId)
        {
            return (userId % 2 == 0);
        }

        private bool IsDoctor(long userId)
        {
            return !IsPatient(userId);
        }

        /// <summary>
        /// Every remote user and remote media event passes through this filter. Only odd ids can
        /// change the remote user id, the remote view or the remote events.
        /// </summary>
        private bool IsValidRemoteUser(long userId)
        {
            // need to only accept connections from doctors, ignore other patients
            return IsDoctor(userId);
        }

        private AddLiveServiceListener GetPlatformServiceListener()
        {
            var listener = new AddLiveServiceListener();

            // connection events
            listener.OnConnectionLostEvent += (sender, e) => 
                                        {
                                            // Local and remote rendering are torn down first. The
                                            // state is then set before the event fires, so
                                            // subscribers already see LOST_CONNECTION.
                                            // willReconnect is always false on this path.
                                            StopLocalVideo();
                                            CleanupRemoteVideo();
                                            _videoState = VideoState.LOST_CONNECTION;
                                            FireOnSessionDisconnected(false);
                                        };

            listener.OnMediaConnTypeChangedEvent += (sender, e) => 
                                        {
                                            var mediaType = e.Evt.SafeMediaType;
                                            var connectionType = e.Evt.ConnectionType.Name();
                                            FireOnMediaConnTypeChanged(e.Evt.ScopeId, mediaType, connectionType);
                                        };

            // media events
            listener.OnMediaIssueEvent += (sender, e) => 
                                        {
                                            string mediaType = e.Evt.SafeMediaType;

                                            // Only the four issue type constants are mapped to
                                            // events. Any other issue type is dropped without an
                                            // event.
                                            switch (e.Evt.IssueType)
                                            {
                                                case IssueConnectionFrozen:
                                                    FireOnMediaIssueConnectionFrozen(mediaType, e.Evt.IsStarted);
                                                    break;

                                                case IssueCpuLoadHigh:
                                                    FireOnMediaIssueCpuLoadHigh(mediaType, e.Evt.IsStarted);
                                                    break;

                                                case IssueNetworkProblems:
                                                    FireOnMediaIssueNetworkProblem(mediaType, e.Evt.IsStarted);
                                                    break;

                                                case IssueLowBandwidth:
                                                    FireOnMediaIssueLowBandwidth(mediaType, e.Evt.IsStarted);
                                                    break;
                                            }
                                            
                                        };

            listener.OnMediaStatsEvent += (sender, e) => 
                                        {

                                        };

            listener.OnMediaStreamEventEvent += (sender, e) => 
                                        {
                                            String mediaType = e.Evt.SafeMediaType;
                                            // Video is matched ordinally and case-sensitively,
                                            // while audio below is matched ignoring case. Any
                                            // other media type is only logged.
                                            if (String.Equals(mediaType, BaseVideoService.MEDIA_TYPE_VIDEO, StringComparison.Ordinal))
                                            {
                                                Logger.Instance.Info("Remote user {0} {1} publishing video for session {2}", 
                                                                     e.Evt.UserId, (e.Evt.IsVideoPublished ? "started" : "stopped"), e.Evt.ScopeId);

                                                // Events from ignored users change neither the
                                                // tracked id nor the remote view.
                                                if (IsValidRemoteUser(e.Evt.UserId))
                                                {
                                                    if (e.Evt.IsVideoPublished)
                                                    {
                                                        // The id is recorded here as well as on connect, so
                                                        // that a later disconnect from this user matches the
                                                        // tracked id.
                                                        _remoteConnectedUserId = e.Evt.UserId;
                                                        SetupRemoteVideo(e.Evt.VideoSinkId);
                                                    }
                                                    else
                                                    {
                                                        CleanupRemoteVideo();
                                                    }
                                                }
                                                else
                                                {
                                                    Logger.Instance.Info("Ignoring video event from patient device for user {0}", 
                                                                         e.Evt.UserId);
                                                }
                                            }
                                            else if (String.Equals(mediaType, BaseVideoService.MEDIA_TYPE_AUDIO, StringComparison.OrdinalIgnoreCase))
                                            {
                                                Logger.Instance.Info("Remote user {0} {1} publishing audio for session {2}", 
                                                                     e.Evt.UserId, (e.Evt.IsAudioPublished ? "started" : "stopped"), e.Evt.ScopeId);

                                                if (IsValidRemoteUser(e.Evt.UserId))
                                                {
                                                    if (e.Evt.IsAudioPublished)
                                                    {
                                                        _remoteConnectedUserId = e.Evt.UserId;
                                                        FireOnRemoteAudioStarted();
                                                    }
                                                    else
                                                    {
                                                        FireOnRemoteAudioStopped();
                                                    }
                                                }
                                                else
                                                {
                                                    Logger.Instance.Info("Ignoring audio event from patient device for user {0}", 
                                                                         e.Evt.UserId);
                                                }
                                            }
                                            else
                                            {
                                                Logger.Instance.Warn("Unsupported media type: ", mediaType);
                                            }
                                        };
            listener.OnMessageEvent += (sender, e) => 
                                        {

                                        };

            listener.OnUserEventEvent += (sender, e) => 
                                        {
                                            if (e.Evt.IsConnected)
                                            {
                                                Logger.Instance.Info("Remote user {0} connected to session {1}: audioPublished={2}, videoPublished={3}", 
                                                                     e.Evt.UserId, e.Evt.ScopeId, e.Evt.IsAudioPublished, e.Evt.IsVideoPublished);

                                                // The state becomes CONNECTED on any remote connect,
                                                // before the role filter runs. This happens even
                                                // when the connecting user is then ignored.
                                                _videoState = VideoState.CONNECTED;

                                                if (IsValidRemoteUser(e.Evt.UserId))
                                                {
                                                    // True when a valid remote user was already
                                                    // recorded. 0 means none, so the first connect
                                                    // reports false. Because only ids above zero count,
                                                    // a recorded negative id would report false as well.
                                                    var multipleConnections = (_remoteConnectedUserId > 0);
                                                    _remoteConnectedUserId = e.Evt.UserId;
                                                    this.SetupRemoteVideo(e.Evt.VideoSinkId);
                                                    FireOnRemoteUserConnected(multipleConnections);
                                                }
                                                else
                                                {
                                                    Logger.Instance.Info("Ignoring connect event from patient device for user {0}", 
                                                                         e.Evt.UserId);
                                                }
                                            }
                                            else
                                            {
                                                Logger.Instance.Info("Remote user {0} disconnected from session {1}", 
                                                                     e.Evt.UserId, e.Evt.ScopeId);

                                                // A disconnect is acted on only for the user
                                                // currently tracked. A valid user who is not the
                                                // tracked one falls to the logging branch, and the
                                                // remote view and the tracked id stay as they are.
                                                if (IsValidRemoteUser(e.Evt.UserId) && 
                                                    (e.Evt.UserId == _remoteConnectedUserId))
                                                {
                                                    // Reset to 0 so the next valid connect reports a
                                                    // single connection.
                                                    _remoteConnectedUserId = 0;
                                                    this.CleanupRemoteVideo();
                                                    FireOnRemoteUserDisconnected();
                                                }
                                                else
                                                {
                                                    Logger.Instance.Info("Ignoring disconnect event from patient device for user {0}", 
                                                                         e.Evt.UserId);
                                                }
                                            }
                                        };

            listener.OnVideoFrameSizeChangedEvent += (sender, e) => 
                                        {
                                            // Size events arrive for every sink. Any non-empty
                                            // sink that is not the local one is treated as remote.
                                            // While local video is not started, _localVideoSinkId
                                            // is null, Equals returns false, and every non-empty
                                            // sink counts as remote.
                                            if (!string.IsNullOrEmpty(e.Evt.SinkId) && !e.Evt.SinkId.Equals(_localVideoSinkId))
                                            {
                                                if (RemoteVideoView != null)
                                                {
                                                    RemoteVideoView.ResolutionChanged(e.Evt.Width, e.Evt.Height);
                                                }
                                                FireOnRemoteVideoSizeChanged(e.Evt.Width, e.Evt.Height);
                                            }
                                        };

            return listener;
        }

        private void VideoPlatformInitFailedHandler(object sender, VideoPlatformErrorEventArgs e)
        {
            // A null args object passes a null error on to subscribers.
            FireOnPlatformInitFailed(e != null ? e.Error : null);
        }

        /// <summary>
        /// This is the first step of the init chain. Ready triggers the version request and
        /// installs the listener. The listener-ready callback then requests the device names, and
        /// the device-names handler finally fires OnPlatformReady.
        /// </summary>
        private void VideoPlatformReadyHandler(object sender, VideoPlatformReadyEventArgs e)
        {
            // Kept for the PlatformReadyEventArgs built in FireOnPlatformReady.
            _micFunctional = e.InitResult.MicFunctional;
            _service.GetVersion();

            // listener for remote video related commands
            _serviceListener = GetPlatformServiceListener();
            _service.InitServiceListener(_serviceListener);
        }

        private void VideoPlatformVersionHandler(object sender, VideoPlatformVersionEventArgs e)
        {
            _version = e.Version;
        }

        private void VideoServiceListenerHandler(object sender, EventArgs e)
        {
            _service.GetVideoCaptureDeviceNames();
        }

        private void VideoCaptureDeviceNamesHandler(object sender, VideoCaptureDeviceNamesEventArgs e)
        {
            // The state moves to DISCONNECTED only when at least one capture device is reported.
            // With none, the state stays INIT, so a later InitPlatform call builds a new service.
            // OnPlatformReady fires in both cases, with both camera flags false when no devices
            // are found.
            if ((e.Devices != null) && (e.Devices.Length > 0))
            {
                _videoState = VideoState.DISCONNECTED;
                foreach (var device in e.Devices)
                {
                    // Find out what devices we have capture devices: front / rear camera
                    if (device.Label.ToLower().Contains("front"))
                        _frontCamera = device;
                    else
                        _rearCamera = device;
                }

                //Options are USER_FACING/Front camera, ENVIRONMENT_FACING/Rear camera:
                _currentCamera = _frontCamera;

                // If no front camera was found, the rear camera is used instead. If neither
                // exists, no capture device or noise suppression is set.
                if (_currentCamera == null)
                {
                    _currentCamera = _rearCamera;
                    Logger.Instance.Warn("No front camera found..");
                }

                // Retrieve the proper camera object
                if (_currentCamera != null)
                {
                    Logger.Instance.Info("Using video device: " + _currentCamera.Label +
                        ", id = " + _currentCamera.Id);
                    // Set the camera
                    _service.SetVideoCaptureDevice(_currentCamera.Id, LocalVideoView);
                    // Noise suppression is set only on this path, that is, only when a camera was
                    // found.
                    _service.SetNSMode(NSMode.VeryHighSuppression); 
                }
            }
            else
            {
                Logger.Instance.Warn("No camera devices found.  Video not supported.");
            }

            FireOnPlatformReady();
        }

        private void StartLocalVideoHandler(object sender, StartLocalVideoEventArgs e)
        {
            // PublishingVideo reads this id, so it becomes true from here on.
            _localVideoSinkId = e.SinkId;
            FireOnLocalVideoStarted();
        }

        private void StopLocalVideoHandler(object sender, EventArgs e)
        {
            // no need to notify outside world by firing OnLocalVideoStopped,
            // stopping local video does not stop publishing
            _localVideoSinkId = null;
        }

        private void PublishVideoHandler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For subscribers, OnLocalVideoStopped means publishing stopped. Stopping local rendering
        /// alone does not raise it.
        /// </summary>
        private void UnpublishVideoHandler(object sender, EventArgs e)
        {
            FireOnLocalVideoStopped();
        }

        /// <summary>
        /// This and UnpublishAudioHandler are the only places that change _publishingAudio, apart
        /// from the disconnect and destroy resets.
        /// </summary>
        private void PublishAudioHandler(object sender, EventArgs e)
        {
            _publishingAudio = true;
            FireOnLocalAudioStarted();
        }

        private void UnpublishAudioHandler(object sender, EventArgs e)
        {
            _publishingAudio = false;
            FireOnLocalAudioStopped();
        }

        private void ConnectHandler(object sender, EventArgs e)
        {
            _videoState = VideoState.CONNECTED;
            FireOnSessionConnected();
        }

        private void ConnectFailedHandler(object sender, ConnectionFailedEventArgs e)
        {
            // A failed connect returns the state to DISCONNECTED, so Pause, Resume and
            // EnableSpeakerphone stay inactive.
            _videoState = VideoState.DISCONNECTED;
            FireOnSessionConnectionFailed(e.Error);
        }

        private void DisconnectHandler(object sender, EventArgs e)
        {
            // Only the audio flag is reset here. The local sink id, the remote sink id and the
            // remote user id are left as they are.
            _videoState = VideoState.DISCONNECTED;
            _publishingAudio = false;

            FireOnSessionDisconnected(false);
        }

        private void NetworkTestCompleteHandler(object sender, NetworkTestCompleteEventArgs e)
        {
            FireOnNetworkTestComplete(e.Quality);
        }

        private void NetworkTestFailedHandler(object sender, NetworkTestFailedEventArgs e)
        {
            FireOnNetworkTestFailed(e.Error);
        }

        private void StartMeasuringStatsHandler(object sender, EventArgs e)
        {
            FireOnStartedMeasuringStats();
        }

        private void StopMeasuringStatsHandler(object sender, EventArgs e)
        {
            FireOnStoppedMeasuringStats();
        }

        #endregion
    }
}
