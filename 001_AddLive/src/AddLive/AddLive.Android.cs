/*
 * Carries callbacks from a Java service listener into managed code and defines an EventArgs type
 * for each listener event. IAddLiveServiceListenerInvoker wraps a Java listener handle after
 * checking its type, and keeps a global reference to the object's runtime class until Dispose. For
 * each callback, a static getter builds a native-callable delegate around an n_ method on first
 * use and caches it. That n_ method turns the raw JNI handles into wrappers and calls the matching
 * method of the managed listener interface. Each EventArgs class holds one event object, set in
 * its constructor and read through P0.
 */
using System;
using Android.Runtime;

namespace AddLive
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.addlive.service.listener']/interface[@name='AddLiveServiceListener']"
	[global::Android.Runtime.RegisterAttribute ("com/addlive/service/listener/AddLiveServiceListener", DoNotGenerateAcw=true)]
	internal partial class IAddLiveServiceListenerInvoker : global::Java.Lang.Object, global::AddLive.IAddLiveServiceListener {

		/// <summary>
		/// Interface class, resolved once when the type is first used. Validate uses it only to
		/// check that an incoming handle implements the listener interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/service/listener/AddLiveServiceListener");

		/// <summary>
		/// Validate runs before the base constructor stores the handle. A handle of the wrong Java
		/// type therefore never becomes a wrapper.
		/// </summary>
		public IAddLiveServiceListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// The runtime class comes back as a local reference. It is kept as a global reference
			// in class_ref, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The new modifier hides the inherited GetObject. This version returns the handle's
		/// managed peer typed as the listener interface, honouring the given ownership transfer.
		/// </summary>
		public static new global::AddLive.IAddLiveServiceListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// On mismatch, throws InvalidCastException naming both the handle's actual Java class
			// and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.addlive.service.listener.AddLiveServiceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference before base disposal and zeroes it, so repeated
			// disposal does not free it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Per-instance global reference, because different wrapped listeners can have different
		/// concrete Java classes.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Dispatch and method lookups resolve against the wrapped object's own class rather than
		/// the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAddLiveServiceListenerInvoker); }
		}

		/// <summary>
		/// The delegate is static and shared by all instances. The method ID beside it is per
		/// instance, because it belongs to one object's class_ref.
		/// </summary>
		static Delegate cb_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_;
		IntPtr id_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_;
		static Delegate GetOnConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_Handler ()
		{
			// Built on first request and cached. The static field keeps the delegate from being
			// collected while Java can still call through it.
			if (cb_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ == null)
				cb_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_);
			return cb_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_;
		}

		static void n_OnConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The JNI frame owns both incoming references, so they are wrapped with DoNotTransfer
			// and not released here.
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALConnectionLostEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALConnectionLostEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped ALConnectionLostEvent to the managed listener. An exception
			// thrown there goes to the delegate wrapper built above.
			__this.OnConnectionLost (p0);
		}

		static Delegate cb_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_;
		IntPtr id_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_;
		static Delegate GetOnDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_Handler ()
		{
			// Lazily wraps n_OnDeviceListChanged and caches the result for every later
			// registration.
			if (cb_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ == null)
				cb_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_);
			return cb_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_;
		}

		static void n_OnDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The device-list event is wrapped as DeviceListChangedEvent. That type has no AL
			// prefix, unlike most of its neighbours.
			global::AddLive.DeviceListChangedEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.DeviceListChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceListChanged (p0);
		}

		static Delegate cb_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_;
		IntPtr id_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_;
		static Delegate GetOnMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_Handler ()
		{
			// Same on-first-use caching, for media connection type changes.
			if (cb_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ == null)
				cb_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_);
			return cb_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_;
		}

		static void n_OnMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is looked up as its managed peer, then receives the wrapped
			// ALMediaConnTypeChangedEvent.
			global::AddLive.ALMediaConnTypeChangedEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALMediaConnTypeChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaConnTypeChanged (p0);
		}

		static Delegate cb_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_;
		IntPtr id_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_;
		static Delegate GetOnMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_Handler ()
		{
			// Delegate for media issue callbacks, created once and kept in the static field.
			if (cb_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ == null)
				cb_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_);
			return cb_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_;
		}

		static void n_OnMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The issue event is wrapped without taking ownership, so the JVM still frees the
			// reference when the callback returns.
			global::AddLive.ALMediaIssueEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALMediaIssueEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaIssue (p0);
		}

		static Delegate cb_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_;
		IntPtr id_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_;
		static Delegate GetOnMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_Handler ()
		{
			// Delegate for media statistics callbacks, built on first use.
			if (cb_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ == null)
				cb_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_);
			return cb_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_;
		}

		static void n_OnMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Statistics arrive as ALMediaStatsEvent. The wrapper borrows the reference for the
			// length of this call.
			global::AddLive.ALMediaStatsEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALMediaStatsEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaStats (p0);
		}

		static Delegate cb_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		IntPtr id_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		static Delegate GetOnMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_Handler ()
		{
			// Delegate for media stream events. Its Java signature takes a UserStateChangedEvent.
			if (cb_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ == null)
				cb_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_);
			return cb_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		}

		static void n_OnMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Media stream events use the same ALUserStateChangedEvent type as OnUserEvent below.
			// Only the listener method that is called tells the two apart.
			global::AddLive.ALUserStateChangedEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALUserStateChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaStreamEvent (p0);
		}

		static Delegate cb_onMessage_Lcom_addlive_service_listener_MessageEvent_;
		IntPtr id_onMessage_Lcom_addlive_service_listener_MessageEvent_;
		static Delegate GetOnMessage_Lcom_addlive_service_listener_MessageEvent_Handler ()
		{
			// Delegate for message callbacks, cached after the first call.
			if (cb_onMessage_Lcom_addlive_service_listener_MessageEvent_ == null)
				cb_onMessage_Lcom_addlive_service_listener_MessageEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessage_Lcom_addlive_service_listener_MessageEvent_);
			return cb_onMessage_Lcom_addlive_service_listener_MessageEvent_;
		}

		static void n_OnMessage_Lcom_addlive_service_listener_MessageEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message event is wrapped as ALMessageEvent and passed unchanged to the managed
			// listener.
			global::AddLive.ALMessageEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALMessageEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (p0);
		}

		static Delegate cb_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_;
		IntPtr id_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_;
		static Delegate GetOnMicActivity_Lcom_addlive_service_listener_MicActivityEvent_Handler ()
		{
			// Delegate for microphone activity callbacks.
			if (cb_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ == null)
				cb_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMicActivity_Lcom_addlive_service_listener_MicActivityEvent_);
			return cb_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_;
		}

		static void n_OnMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Microphone activity arrives as MicActivityEvent, wrapped with DoNotTransfer like
			// every other argument in this class.
			global::AddLive.MicActivityEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.MicActivityEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMicActivity (p0);
		}

		static Delegate cb_onMicGain_Lcom_addlive_service_listener_MicGainEvent_;
		IntPtr id_onMicGain_Lcom_addlive_service_listener_MicGainEvent_;
		static Delegate GetOnMicGain_Lcom_addlive_service_listener_MicGainEvent_Handler ()
		{
			// Delegate for microphone gain callbacks, created once.
			if (cb_onMicGain_Lcom_addlive_service_listener_MicGainEvent_ == null)
				cb_onMicGain_Lcom_addlive_service_listener_MicGainEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMicGain_Lcom_addlive_service_listener_MicGainEvent_);
			return cb_onMicGain_Lcom_addlive_service_listener_MicGainEvent_;
		}

		static void n_OnMicGain_Lcom_addlive_service_listener_MicGainEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The gain event is forwarded to OnMicGain on the managed peer of the Java listener.
			global::AddLive.MicGainEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.MicGainEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMicGain (p0);
		}

		static Delegate cb_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_;
		IntPtr id_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_;
		static Delegate GetOnSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_Handler ()
		{
			// Delegate for session-reconnected callbacks.
			if (cb_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ == null)
				cb_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_);
			return cb_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_;
		}

		static void n_OnSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The reconnect event is wrapped as SessionReconnectedEvent. The borrowed reference
			// stays owned by the JNI frame.
			global::AddLive.SessionReconnectedEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.SessionReconnectedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionReconnected (p0);
		}

		static Delegate cb_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_;
		IntPtr id_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_;
		static Delegate GetOnSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_Handler ()
		{
			// Delegate for speech activity callbacks, cached in its static field.
			if (cb_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ == null)
				cb_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_);
			return cb_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_;
		}

		static void n_OnSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Speech activity is wrapped as SpeechActivityEvent and handed to OnSpeechActivity.
			global::AddLive.SpeechActivityEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.SpeechActivityEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpeechActivity (p0);
		}

		static Delegate cb_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		IntPtr id_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		static Delegate GetOnUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_Handler ()
		{
			// Delegate for user events. It is kept separate from the media stream delegate, even
			// though both take the same event type.
			if (cb_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ == null)
				cb_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_);
			return cb_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		}

		static void n_OnUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The same ALUserStateChangedEvent type as in media stream events, but routed to
			// OnUserEvent.
			global::AddLive.ALUserStateChangedEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALUserStateChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUserEvent (p0);
		}

		static Delegate cb_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_;
		IntPtr id_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_;
		static Delegate GetOnVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_Handler ()
		{
			// Delegate for video frame size changes, the last callback in this listener.
			if (cb_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ == null)
				cb_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_);
			return cb_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_;
		}

		static void n_OnVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.IAddLiveServiceListener __this = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The frame-size event is wrapped as ALVideoFrameSizeChangedEvent and forwarded to
			// OnVideoFrameSizeChanged.
			global::AddLive.ALVideoFrameSizeChangedEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoFrameSizeChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoFrameSizeChanged (p0);
		}
	}
	
	public partial class ConnectionLostEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Stores the event object as given. Nothing checks for null, and P0 later returns exactly
		/// what was passed.
		/// </summary>
		public ConnectionLostEventArgs (global::AddLive.ALConnectionLostEvent p0)
		{
			this.p0=  p0;
		}

		/// <summary>
		/// Set only in the constructor, so P0 cannot change after construction.
		/// </summary>
		global::AddLive.ALConnectionLostEvent p0;
		public global::AddLive.ALConnectionLostEvent P0 {
			get { return p0; }
		}
	}

	public partial class DeviceListChangedEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Wraps a device-list event. The argument is kept by reference, not copied.
		/// </summary>
		public DeviceListChangedEventArgs (global::AddLive.DeviceListChangedEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.DeviceListChangedEvent p0;
		public global::AddLive.DeviceListChangedEvent P0 {
			get { return p0; }
		}
	}

	public partial class MediaConnTypeChangedEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Holds a connection-type change for handlers that take EventArgs.
		/// </summary>
		public MediaConnTypeChangedEventArgs (global::AddLive.ALMediaConnTypeChangedEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.ALMediaConnTypeChangedEvent p0;
		public global::AddLive.ALMediaConnTypeChangedEvent P0 {
			get { return p0; }
		}
	}

	public partial class MediaIssueEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Holds one media issue event and exposes it unchanged through P0.
		/// </summary>
		public MediaIssueEventArgs (global::AddLive.ALMediaIssueEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.ALMediaIssueEvent p0;
		public global::AddLive.ALMediaIssueEvent P0 {
			get { return p0; }
		}
	}

	public partial class MediaStatsEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Holds a statistics event. The Java object behind it stays reachable as long as this
		/// instance holds the wrapper.
		/// </summary>
		public MediaStatsEventArgs (global::AddLive.ALMediaStatsEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.ALMediaStatsEvent p0;
		public global::AddLive.ALMediaStatsEvent P0 {
			get { return p0; }
		}
	}

	public partial class MediaStreamEventEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Takes ALUserStateChangedEvent, the same type UserEventEventArgs takes. Only the
		/// EventArgs class distinguishes the two kinds of event.
		/// </summary>
		public MediaStreamEventEventArgs (global::AddLive.ALUserStateChangedEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.ALUserStateChangedEvent p0;
		public global::AddLive.ALUserStateChangedEvent P0 {
			get { return p0; }
		}
	}

	public partial class MessageEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Holds a message event, stored as passed in.
		/// </summary>
		public MessageEventArgs (global::AddLive.ALMessageEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.ALMessageEvent p0;
		public global::AddLive.ALMessageEvent P0 {
			get { return p0; }
		}
	}

	public partial class MicActivityEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Holds a microphone activity event, read back through P0.
		/// </summary>
		public MicActivityEventArgs (global::AddLive.MicActivityEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.MicActivityEvent p0;
		public global::AddLive.MicActivityEvent P0 {
			get { return p0; }
		}
	}

	public partial class MicGainEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Holds a microphone gain event, with no conversion of the value.
		/// </summary>
		public MicGainEventArgs (global::AddLive.MicGainEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.MicGainEvent p0;
		public global::AddLive.MicGainEvent P0 {
			get { return p0; }
		}
	}

	public partial class SessionReconnectedEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Holds the reconnect event given at construction.
		/// </summary>
		public SessionReconnectedEventArgs (global::AddLive.SessionReconnectedEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.SessionReconnectedEvent p0;
		public global::AddLive.SessionReconnectedEvent P0 {
			get { return p0; }
		}
	}

	public partial class SpeechActivityEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Holds a speech activity event, exposed read-only.
		/// </summary>
		public SpeechActivityEventArgs (global::AddLive.SpeechActivityEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.SpeechActivityEvent p0;
		public global::AddLive.SpeechActivityEvent P0 {
			get { return p0; }
		}
	}

	public partial class UserEventEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Same payload type as MediaStreamEventEventArgs, kept as a separate class for user
		/// events.
		/// </summary>
		public UserEventEventArgs (global::AddLive.ALUserStateChangedEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.ALUserStateChangedEvent p0;
		public global::AddLive.ALUserStateChangedEvent P0 {
			get { return p0; }
		}
	}

	public partial class VideoFrameSizeChangedEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Holds a frame-size change event. P0 returns the same wrapper instance that was passed
		/// in.
		/// </summary>
		public VideoFrameSizeChangedEventArgs (global::AddLive.ALVideoFrameSizeChangedEvent p0)
		{
			this.p0=  p0;
		}

		global::AddLive.ALVideoFrameSizeChangedEvent p0;
		public global::AddLive.ALVideoFrameSizeChangedEvent P0 {
			get { return p0; }
		}
	}
}
