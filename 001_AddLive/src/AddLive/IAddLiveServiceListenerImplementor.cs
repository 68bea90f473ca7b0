/*
 * Turns calls made on a Java listener object into .NET EventHandler invocations. The constructor
 * creates the Java peer, which implements IAddLiveServiceListener. When Java calls one of its On
 * methods, the matching handler field, if set, receives the stored sender and the Java event
 * wrapped in the matching EventArgs type. __IsEmpty reports whether every handler field is null.
 */
using Android.Runtime;
using System;

namespace AddLive
{
    /// <summary>
    /// Registers this class under the given Java name so that Java can call it as a listener;
    /// StartCreateInstance below uses the same string.
    /// </summary>
    [Register ("mono/com/addlive/service/listener/AddLiveServiceListenerImplementor")]
    internal sealed class IAddLiveServiceListenerImplementor : global::Java.Lang.Object, global::AddLive.IAddLiveServiceListener {
            /// <summary>
            /// Passed unchanged as the sender of every handler invocation; it is set only in the
            /// constructor.
            /// </summary>
            object sender;

        /// <summary>
        /// StartCreateInstance obtains the Java instance through the "()V" (no-argument)
        /// constructor signature; TransferLocalRef gives the returned local reference to the base
        /// class to own.
        /// </summary>
        public IAddLiveServiceListenerImplementor(object sender)
            : base (JNIEnv.StartCreateInstance ("mono/com/addlive/service/listener/AddLiveServiceListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
        {
            // Completes construction on the Java side once Handle is set, using the same signature
            // as the start call.
            JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Each handler is a public field, not an event, so assigning to it replaces any earlier
        /// delegate; while a field is null, that callback is dropped silently.
        /// </summary>
        public System.EventHandler<ConnectionLostEventArgs> OnConnectionLostHandler;
        public void OnConnectionLost (AddLive.ALConnectionLostEvent p0)
        {
            // The delegate is copied to a local before the null check, so another thread clearing
            // the field in between cannot cause a NullReferenceException. Every On method here
            // uses this pattern.
            var __h = OnConnectionLostHandler;
            if (__h != null)
                __h (sender, new ConnectionLostEventArgs (p0));
        }

        public System.EventHandler<DeviceListChangedEventArgs> OnDeviceListChangedHandler;
        public void OnDeviceListChanged (AddLive.DeviceListChangedEvent p0)
        {
            var __h = OnDeviceListChangedHandler;
            if (__h != null)
                __h (sender, new DeviceListChangedEventArgs (p0));
        }

        public System.EventHandler<MediaConnTypeChangedEventArgs> OnMediaConnTypeChangedHandler;
        public void OnMediaConnTypeChanged (AddLive.ALMediaConnTypeChangedEvent p0)
        {
            var __h = OnMediaConnTypeChangedHandler;
            if (__h != null)
                __h (sender, new MediaConnTypeChangedEventArgs (p0));
        }

        public System.EventHandler<MediaIssueEventArgs> OnMediaIssueHandler;
        public void OnMediaIssue (AddLive.ALMediaIssueEvent p0)
        {
            var __h = OnMediaIssueHandler;
            if (__h != null)
                __h (sender, new MediaIssueEventArgs (p0));
        }

        public System.EventHandler<MediaStatsEventArgs> OnMediaStatsHandler;
        public void OnMediaStats (AddLive.ALMediaStatsEvent p0)
        {
            var __h = OnMediaStatsHandler;
            if (__h != null)
                __h (sender, new MediaStatsEventArgs (p0));
        }

        public System.EventHandler<MediaStreamEventEventArgs> OnMediaStreamEventHandler;
        /// <summary>
        /// Takes the same ALUserStateChangedEvent type as OnUserEvent but wraps it in
        /// MediaStreamEventEventArgs, so the two callbacks reach separate handlers.
        /// </summary>
        public void OnMediaStreamEvent (AddLive.ALUserStateChangedEvent p0)
        {
            var __h = OnMediaStreamEventHandler;
            if (__h != null)
                __h (sender, new MediaStreamEventEventArgs (p0));
        }

        public System.EventHandler<MessageEventArgs> OnMessageHandler;
        public void OnMessage (AddLive.ALMessageEvent p0)
        {
            var __h = OnMessageHandler;
            if (__h != null)
                __h (sender, new MessageEventArgs (p0));
        }

        public System.EventHandler<MicActivityEventArgs> OnMicActivityHandler;
        public void OnMicActivity (AddLive.MicActivityEvent p0)
        {
            var __h = OnMicActivityHandler;
            if (__h != null)
                __h (sender, new MicActivityEventArgs (p0));
        }

        public System.EventHandler<MicGainEventArgs> OnMicGainHandler;
        public void OnMicGain (AddLive.MicGainEvent p0)
        {
            var __h = OnMicGainHandler;
            if (__h != null)
                __h (sender, new MicGainEventArgs (p0));
        }

        public System.EventHandler<SessionReconnectedEventArgs> OnSessionReconnectedHandler;
        public void OnSessionReconnected (AddLive.SessionReconnectedEvent p0)
        {
            var __h = OnSessionReconnectedHandler;
            if (__h != null)
                __h (sender, new SessionReconnectedEventArgs (p0));
        }

        public System.EventHandler<SpeechActivityEventArgs> OnSpeechActivityHandler;
        public void OnSpeechActivity (AddLive.SpeechActivityEvent p0)
        {
            var __h = OnSpeechActivityHandler;
            if (__h != null)
                __h (sender, new SpeechActivityEventArgs (p0));
        }

        public System.EventHandler<UserEventEventArgs> OnUserEventHandler;
        public void OnUserEvent (AddLive.ALUserStateChangedEvent p0)
        {
            var __h = OnUserEventHandler;
            if (__h != null)
                __h (sender, new UserEventEventArgs (p0));
        }

        public System.EventHandler<VideoFrameSizeChangedEventArgs> OnVideoFrameSizeChangedHandler;
        public void OnVideoFrameSizeChanged (AddLive.ALVideoFrameSizeChangedEvent p0)
        {
            var __h = OnVideoFrameSizeChangedHandler;
            if (__h != null)
                __h (sender, new VideoFrameSizeChangedEventArgs (p0));
        }

        /// <summary>
        /// True only when all thirteen handler fields are null, which lets a caller tell whether
        /// any subscription remains. Each field is read with no check on value itself.
        /// </summary>
        internal static bool __IsEmpty (IAddLiveServiceListenerImplementor value)
        {
            return value.OnConnectionLostHandler == null && value.OnDeviceListChangedHandler == null && value.OnMediaConnTypeChangedHandler == null && value.OnMediaIssueHandler == null && value.OnMediaStatsHandler == null && value.OnMediaStreamEventHandler == null && value.OnMessageHandler == null && value.OnMicActivityHandler == null && value.OnMicGainHandler == null && value.OnSessionReconnectedHandler == null && value.OnSpeechActivityHandler == null && value.OnUserEventHandler == null && value.OnVideoFrameSizeChangedHandler == null;
        }
    }
}
