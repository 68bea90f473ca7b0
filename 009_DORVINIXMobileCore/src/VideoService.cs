/*
 * Implements the video service on the AddLive SDK for Android. Each operation hands the shared
 * service a responder wrapping the base class's matching on* callback, so results come back as
 * base class events. InitPlatform must succeed first, because its success handler is what sets
 * _service for every later call. Connect and TestNetwork each build a signed auth string by
 * concatenating application id, scope, user id, salt, expiry and key, hashing it with SHA-256 and
 * storing the uppercase hex as the signature.
 */
using System;
using System.Text;
using System.Security.Cryptography;

using Android.OS;
using Android.App;
using Android.Views;
using Android.Content;
using Android.Graphics;

using AddLive;
using Mobile.Util.Common.Logging;

namespace DORVINIX.Mobile.Core
{
    sealed class VideoService : BaseVideoService
    {
        /// <summary>
        /// Android context passed to ADL.Init; InitPlatform is the only method that uses it.
        /// </summary>
        private Android.Content.Context _conext;

        public VideoService(Context context):base()
        {
            _conext = context;
        }

        public override void InitPlatform()
        {
            AddLiveInitListener initListener = new AddLiveInitListener();

            // On success, stores the SDK's service in _service and raises the ready event directly
            // with an ALInitResult of three true arguments, bypassing onInitPlatform.
            initListener.OnPlatformInitSuccess += (sender, e) =>
            {
                Logger.Instance.Info("Platform initialized.");
                _service = ADL.Service;
                FireOnVideoPlatformReady(new ALInitResult(true, true, true));
            };

            // Init errors are logged and reported through onInitPlatform, which raises the failure event.
            initListener.OnPlatformInitError += (sender, e) =>
            {
                Logger.Instance.Error("Failed to initialize platform: error={0}, msg={1}", e.ErrCode, e.ErrMessage);
                onInitPlatform(new ALError(e.ErrCode, e.ErrMessage), null);
            };

            var initOptions = new ALInitOptions();

            // The SDK's storage directory is set to the absolute path of the external storage
            // root.
            string storageDir = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
            initOptions.StorageDir = storageDir;
            initOptions.ApplicationId = new Java.Lang.Long(ADL_APP_ID);

            Logger.Instance.Info("Initializing the AddLive SDK with storageDir = " + storageDir + ", and app ID " + ADL_APP_ID);

            // Results arrive through initListener; _service stays null until OnPlatformInitSuccess
            // fires.
            ADL.Init(initListener, initOptions, _conext);
        }




        public override void ReleasePlatform()
        {
            ADL.Release();
        }







        /// <summary>
        /// Releases subscribers and the SDK service through the base Dispose; it does not call
        /// ReleasePlatform.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        public override void GetVersion()
        {
            _service.GetVersion(new VideoResponder<string>(onGetVersion));
        }

        public override void InitServiceListener(AddLiveServiceListener listener)
        {
            _service.AddServiceListener(new VideoResponderSimple(onInitAddServiceListener), listener);
        }

        public override void GetVideoCaptureDeviceNames ()
		{
			_service.GetVideoCaptureDeviceNames (new VideoResponderWithDeviceList (onInitGetVideoCaptureDeviceNames));
		}

        /// <summary>
        /// Renders each byte as two uppercase hex digits; for example, {0x0A, 0xFF} gives "0AFF",
        /// so a 32-byte SHA-256 hash becomes 64 characters.
        /// </summary>
        private static string bytesToHexString(byte[] bytes)
        {
            var result = new StringBuilder();

            foreach (byte b in bytes)
                result.Append(b.ToString("X2"));

            return result.ToString();
        }

        public override void Connect(string sessionId, string userId, bool publishVideo, bool publishAudio)
        {
            var descriptor = new ALConnectionDescriptor();
            descriptor.ScopeId = sessionId;
            descriptor.AutopublishAudio = publishAudio;
            descriptor.AutopublishVideo = publishVideo;
            // Caps the outgoing video at 480 wide by 640 high, a portrait shape.
            descriptor.VideoStream.MaxWidth = 480;
            descriptor.VideoStream.MaxHeight = 640;

            long longUserId;
            // A user id that is not a valid long, including null, falls back to a fixed id, so the
            // auth details always hold a number.
            if (!long.TryParse(userId, out longUserId))
                longUserId = 123456789;

            descriptor.AuthDetails.UserId = new Java.Lang.Long(longUserId);
            // CurrentTimeMillis returns milliseconds, so it is converted to seconds before adding
            // 300 seconds. For example, 1000000 becomes 1300.
            long expires = CurrentTimeMillis() / 1000 + 300;
            descriptor.AuthDetails.Expires = new Java.Lang.Long(expires);
            string salt = "Some random string salt";
            descriptor.AuthDetails.Salt = salt;
            var authStr = new StringBuilder();
            // Concatenated with no separators in this fixed order. For example, with user id 42
            // and expires 1300, the string runs app id, session id, 42, the salt, 1300, then the
            // key.
            authStr.Append(ADL_APP_ID).
                Append(sessionId).
                Append(longUserId).
                Append(salt).
                Append(expires).
                Append(ADL_APP_KEY);
            string authStrData = authStr.ToString();

            // If hashing throws, the error is logged, the signature keeps the initial empty
            // hexHash value and Connect still proceeds.
            SHA256 sha256 = SHA256.Create();
            string hexHash = string.Empty;
            try
            {
                hexHash = bytesToHexString(sha256.ComputeHash(Encoding.UTF8.GetBytes(authStrData)));
            }
            catch (Exception)
            {
                Logger.Instance.Error("Failed to calculate authentication signature due to missing SHA-256 algorithm.");
            }
            descriptor.AuthDetails.Signature = hexHash;

            // The outcome arrives in onConnect, which raises OnConnected or OnConnectionFailed.
            _service.Connect(new VideoResponder<IMediaConnection>(onConnect), descriptor);
        }

        public override void Disconnect(string sessionId)
        {
            _service.Disconnect(new VideoResponderSimple(onDisconnect), sessionId);
        }

        /// <summary>
        /// Not an override: the capture device is chosen here and bound to the given SurfaceView,
        /// and the result is only logged.
        /// </summary>
        public void SetVideoCaptureDevice (string deviceId, SurfaceView view)
		{
			_service.SetVideoCaptureDevice (new VideoResponderSimple (onSetVideoCaptureDevice), deviceId, view);
		}

		/// <summary>
		/// Starts local video on the given view; the returned sink id reaches subscribers through
		/// OnLocalVideoStarted.
		/// </summary>
		public void StartLocalVideo (SurfaceView view)
		{
			_service.StartLocalVideo (new VideoResponder<string> (onStartLocalVideo), view);
		}
        
        public override void StopLocalVideo()
        {
            _service.StopLocalVideo(new VideoResponderSimple(onStopLocalVideo));
        }

        public override void PublishVideo(string sessionId)
        {
            // Publish and Unpublish use the session id as the scope and select the media with
            // MediaType.Video or MediaType.Audio.
            _service.Publish(new VideoResponderSimple(onPublishVideo), sessionId, MediaType.Video);
        }

        public override void UnpublishVideo(string sessionId)
        {
            _service.Unpublish(new VideoResponderSimple(onUnpublishVideo), sessionId, MediaType.Video);
        }

        public override void PublishAudio(string sessionId)
        {
            _service.Publish(new VideoResponderSimple(onPublishAudio), sessionId, MediaType.Audio);
        }

        public override void UnpublishAudio(string sessionId)
        {
            _service.Unpublish(new VideoResponderSimple(onUnpublishAudio), sessionId, MediaType.Audio);
        }

        /// <summary>
        /// Switches audio output to the loudspeaker; the outcome is logged through onPropertySet.
        /// </summary>
        public void EnableSpeakerphone()
        {
            _service.SetAudioOutputDevice(new VideoResponderSimple(onPropertySet), ALAudioOutputDevice.LoudSpeaker);
        }

        public override void StartMeasuringStats(string sessionId)
        {
            _service.StartMeasuringStats(new VideoResponderSimple(onStartMeasuringStats), sessionId, 3);
        }

        public override void StopMeasuringStats(string sessionId)
        {
            _service.StopMeasuringStats(new VideoResponderSimple(onStoppedMeasuringStats), sessionId);
        }

        public override void SetNSMode(NSMode mode)
        {
        }

        public override void TestNetwork(string sessionId)
        {
            ALConnectionDescriptor desc = new ALConnectionDescriptor();
            // The random user id, salt and expiry come from the base helper; the signature over
            // them is built below.
            desc.AuthDetails = GetAuthDetailsForNetworkTest();
            var authStr = new StringBuilder();
            // Same layout as in Connect, but nothing sits between the app id and the user id,
            // since no scope id is used here.
            authStr.Append(ADL_APP_ID).
                Append(string.Empty).
                Append(desc.AuthDetails.UserId).
                Append(desc.AuthDetails.Salt).
                Append(desc.AuthDetails.Expires).
                Append(ADL_APP_KEY);

            string authStrData = authStr.ToString();

            SHA256 sha256 = SHA256.Create();
            string hexHash = string.Empty;
            try
            {
                hexHash = bytesToHexString(sha256.ComputeHash(Encoding.UTF8.GetBytes(authStrData)));
            }
            catch (Exception)
            {
                Logger.Instance.Error("Failed to calculate authentication signature due to missing SHA-256 algorithm.");
            }
            // Replaces any signature the helper stored, so the SHA-256 hex computed here is the
            // one in the descriptor passed to NetworkTest.
            desc.AuthDetails.Signature = hexHash;

            // The quality or the failure comes back through onNetworkTest as OnNetworkTestComplete
            // or OnNetworkTestFailed.
            _service.NetworkTest(new VideoResponder<NetworkQuality>(onNetworkTest), desc);
        }
    }
}
