/*
 * Binds a Java listener adapter class to a managed class, so that Java listener callbacks reach C#
 * overrides and C# calls can reach the Java implementation. For each listener event the class
 * keeps a static delegate, a handler getter, a static thunk, a cached method ID and a public
 * virtual method. Java calls the thunk through the delegate that the getter returns; the thunk
 * wraps the raw handles and calls the virtual method. Unless a subclass overrides it, that method
 * forwards the call back into Java, choosing a virtual or non-virtual JNI call by comparing
 * GetType() with ThresholdType. The constructor creates the Java peer, and class_ref with its
 * cached handle is the shared state behind the lookups.
 */
using System;


using Android.Runtime;

namespace AddLive {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='AddLiveServiceListenerAdapter']"
	[global::Android.Runtime.Register ("com/addlive/service/listener/AddLiveServiceListenerAdapter", DoNotGenerateAcw=true)]
	public partial class AddLiveServiceListenerAdapter : global::Java.Lang.Object, global::AddLive.IAddLiveServiceListener {

		/// <summary>
		/// Cached JNI global class reference, filled lazily by JNIEnv.FindClass on first use of
		/// class_ref and reused afterwards; "new" hides the field of the same name in
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID, field ID and constructor call in this class resolves against this
		/// reference, so the string must match the Register attribute on the class exactly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The name uses slashes, the JNI form of a class name, not dots. FindClass only
				// does a lookup while java_class_handle is still zero and returns the stored
				// handle afterwards.
				return JNIEnv.FindClass ("com/addlive/service/listener/AddLiveServiceListenerAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where the Java and managed hierarchies
		/// meet, so calls from subclasses dispatch to this Java class rather than to a generated
		/// one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Returning class_ref means the non-virtual calls below always target the adapter's
			// own Java methods, not the generated Java class of a managed subclass's peer.
			get { return class_ref; }
		}

		/// <summary>
		/// Each public callback compares GetType() with this value. Equal means the instance is
		/// exactly this class; different means a managed subclass is running the base method,
		/// usually through base.OnX from its override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AddLiveServiceListenerAdapter); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer decides whether this
		/// wrapper takes over the JNI reference or leaves it to the caller.
		/// </summary>
		protected AddLiveServiceListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each callback follows the same pattern: a static delegate cache, a getter that creates
		/// it once, a static n_ thunk called from Java, a method ID slot and the virtual method a subclass
		/// overrides.
		/// </summary>
		static Delegate cb_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the connector string of a Register attribute on the interface
		/// member, so renaming it breaks native registration without a compile error.
		/// </summary>
		static Delegate GetOnConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_Handler ()
		{
			// The delegate is stored in a static field so it stays reachable; if it were
			// collected, Java would call into a freed thunk.
			if (cb_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ == null)
				cb_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_);
			// After the first call the same delegate object is returned each time, so native
			// registration sees one stable instance for the life of the process.
			return cb_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_;
		}

		/// <summary>
		/// Entry point invoked from Java. The parameter order is fixed by JNI: the environment,
		/// then the receiver, then the single event argument.
		/// </summary>
		static void n_OnConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both handles are local references owned by the JNI call frame;
			// the wrapper must not release them.
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If Java passes null, native_p0 is IntPtr.Zero and GetObject returns null, which is
			// handed on to OnConnectionLost unchanged.
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALConnectionLostEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call dispatches virtually, so a managed subclass's override runs here. Without
			// an override the base method below runs and forwards the event back into Java, as
			// traced at its dispatch check.
			__this.OnConnectionLost (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java callback, looked up on the first call that reaches Java.
		/// </summary>
		static IntPtr id_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_;
		/// <summary>
		/// The attribute holds the Java method name, the JNI signature (one ConnectionLostEvent
		/// object, V for a void return) and the connector getter. The same signature string appears
		/// twice more in the body, and all three copies must agree.
		/// </summary>
		[Register ("onConnectionLost", "(Lcom/addlive/service/listener/ConnectionLostEvent;)V", "GetOnConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_Handler")]
		public virtual unsafe void OnConnectionLost (global::AddLive.ALConnectionLostEvent p0)
		{
			// Zero marks an unresolved ID. A lookup that fails leaves the field at zero, so the
			// next call tries again. The ID is taken from class_ref, not from the runtime class of
			// this object.
			if (id_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ == IntPtr.Zero)
				id_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ = JNIEnv.GetMethodID (class_ref, "onConnectionLost", "(Lcom/addlive/service/listener/ConnectionLostEvent;)V");
			try {
				// A single JValue on the stack carries the one argument. It only has to live until
				// the JNI call returns, and that call completes before this method does.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Example: an instance created as plain AddLiveServiceListenerAdapter takes the
				// first branch, an ordinary virtual Java call on its handle. A managed subclass
				// whose override calls base.OnConnectionLost takes the second branch. Its Java
				// peer is a generated subclass whose onConnectionLost calls back into the managed
				// override, so a virtual call would loop. The non-virtual call runs the adapter's
				// own Java method instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectionLost", "(Lcom/addlive/service/listener/ConnectionLostEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapper for the device-list thunk. It stays null until its getter first runs
		/// and is never reset afterwards.
		/// </summary>
		static Delegate cb_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching and lifetime rules as the connection lost handler.
		/// </summary>
		static Delegate GetOnDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_Handler ()
		{
			if (cb_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ == null)
				cb_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_);
			return cb_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_;
		}

		/// <summary>
		/// Converts the Java argument to DeviceListChangedEvent. That managed type has no AL
		/// prefix, unlike the types used for the connection-lost and media events.
		/// </summary>
		static void n_OnDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// native__this is the Java object that received the call. GetObject returns the
			// managed wrapper already tied to that handle, or makes one through the protected
			// (IntPtr, JniHandleOwnership) constructor.
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.DeviceListChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed method runs on whatever thread Java used for the callback, because the
			// thunk does no thread switching.
			__this.OnDeviceListChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID for onDeviceListChanged, shared by all instances. Nothing in this class
		/// clears it once it is resolved.
		/// </summary>
		static IntPtr id_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_;
		/// <summary>
		/// The third argument must name the getter above exactly. The runtime finds that getter
		/// through this string when it registers the Java native method, so a rename does not show
		/// up at compile time.
		/// </summary>
		[Register ("onDeviceListChanged", "(Lcom/addlive/service/listener/DeviceListChangedEvent;)V", "GetOnDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_Handler")]
		public virtual unsafe void OnDeviceListChanged (global::AddLive.DeviceListChangedEvent p0)
		{
			if (id_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ == IntPtr.Zero)
				id_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onDeviceListChanged", "(Lcom/addlive/service/listener/DeviceListChangedEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Only the virtual branch uses the cached ID. The non-virtual branch looks its ID
				// up again on each call, against ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDeviceListChanged", "(Lcom/addlive/service/listener/DeviceListChangedEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Kept static like the other callback delegates, so it outlives any single adapter
		/// instance and any garbage collection of one.
		/// </summary>
		static Delegate cb_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_;
#pragma warning disable 0169
		/// <summary>
		/// The Java method carries a MediaConnTypeChangedEvent; it is exposed as
		/// ALMediaConnTypeChangedEvent on the managed side.
		/// </summary>
		static Delegate GetOnMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_Handler ()
		{
			if (cb_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ == null)
				cb_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_);
			return cb_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_;
		}

		/// <summary>
		/// Apart from the target method, the body matches the device-list thunk. The conversion
		/// type is the only place where the Java event class name and the managed type name differ.
		/// </summary>
		static void n_OnMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALMediaConnTypeChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaConnTypeChanged (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_;
		/// <summary>
		/// The name and signature here match both GetMethodID calls in the body. Changing one copy
		/// without the others leaves the Java method unresolvable or routes it to the wrong slot.
		/// </summary>
		[Register ("onMediaConnTypeChanged", "(Lcom/addlive/service/listener/MediaConnTypeChangedEvent;)V", "GetOnMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_Handler")]
		public virtual unsafe void OnMediaConnTypeChanged (global::AddLive.ALMediaConnTypeChangedEvent p0)
		{
			if (id_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ == IntPtr.Zero)
				id_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaConnTypeChanged", "(Lcom/addlive/service/listener/MediaConnTypeChangedEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass that overrides OnMediaConnTypeChanged and calls the base method
				// reaches the else branch, which runs the adapter's Java onMediaConnTypeChanged
				// directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMediaConnTypeChanged", "(Lcom/addlive/service/listener/MediaConnTypeChangedEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_;
#pragma warning disable 0169
		/// <summary>
		/// The cast to Action&lt;IntPtr, IntPtr, IntPtr&gt; fixes the native shape of the thunk:
		/// the JNI environment pointer, the receiver and one object argument, with no return value.
		/// This matches the V in the JNI signature.
		/// </summary>
		static Delegate GetOnMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_Handler ()
		{
			if (cb_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ == null)
				cb_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_);
			return cb_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_;
		}

		static void n_OnMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Media issues arrive as ALMediaIssueEvent. A null Java argument reaches OnMediaIssue
			// as null, in the same way as for connection-lost events.
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALMediaIssueEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaIssue (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_;
		/// <summary>
		/// The Java method is onMediaIssue with a MediaIssueEvent parameter; the managed parameter
		/// type is ALMediaIssueEvent.
		/// </summary>
		[Register ("onMediaIssue", "(Lcom/addlive/service/listener/MediaIssueEvent;)V", "GetOnMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_Handler")]
		public virtual unsafe void OnMediaIssue (global::AddLive.ALMediaIssueEvent p0)
		{
			// Resolved against class_ref once and reused by every later call that takes the
			// virtual branch.
			if (id_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ == IntPtr.Zero)
				id_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaIssue", "(Lcom/addlive/service/listener/MediaIssueEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMediaIssue", "(Lcom/addlive/service/listener/MediaIssueEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_;
#pragma warning disable 0169
		static Delegate GetOnMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_Handler ()
		{
			// Null means the thunk wrapper has not been built yet. JNINativeWrapper.CreateDelegate
			// wraps n_OnMediaStats before it is cached.
			if (cb_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ == null)
				cb_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_);
			return cb_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_;
		}

		static void n_OnMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the JNI frame's local reference untouched. The wrapper does not
			// free it, because the Java caller's frame owns it.
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALMediaStatsEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaStats (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_;
		/// <summary>
		/// Binds onMediaStats, one MediaStatsEvent argument and a void return, to the
		/// ALMediaStatsEvent overload below.
		/// </summary>
		[Register ("onMediaStats", "(Lcom/addlive/service/listener/MediaStatsEvent;)V", "GetOnMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_Handler")]
		public virtual unsafe void OnMediaStats (global::AddLive.ALMediaStatsEvent p0)
		{
			if (id_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ == IntPtr.Zero)
				id_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaStats", "(Lcom/addlive/service/listener/MediaStatsEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Example: a subclass override that calls base.OnMediaStats makes GetType() differ
				// from ThresholdType. The stats event then goes through CallNonvirtualVoidMethod
				// to the Java adapter's onMediaStats instead of back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMediaStats", "(Lcom/addlive/service/listener/MediaStatsEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// onMediaStreamEvent and onUserEvent both receive UserStateChangedEvent, so each keeps its
		/// own delegate, thunk and override to keep the two Java methods apart.
		/// </summary>
		static Delegate cb_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
#pragma warning disable 0169
		static Delegate GetOnMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_Handler ()
		{
			// Creation is lazy like the other handlers. This delegate and the one for onUserEvent
			// stay distinct objects even though their thunks have identical shapes.
			if (cb_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ == null)
				cb_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_);
			return cb_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		}

		/// <summary>
		/// Converts the Java argument to ALUserStateChangedEvent, the same managed type that
		/// OnUserEvent receives.
		/// </summary>
		static void n_OnMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALUserStateChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls OnMediaStreamEvent, not OnUserEvent, although the argument type is the same.
			// The thunk, chosen by the Java method name at registration, decides which override
			// runs.
			__this.OnMediaStreamEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate ID slot from onUserEvent. The two lookups use the same signature and differ
		/// only in the method name.
		/// </summary>
		static IntPtr id_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		/// <summary>
		/// Uses the UserStateChangedEvent signature shared with onUserEvent. Only the name
		/// onMediaStreamEvent tells the two methods apart in the Java class.
		/// </summary>
		[Register ("onMediaStreamEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V", "GetOnMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_Handler")]
		public virtual unsafe void OnMediaStreamEvent (global::AddLive.ALUserStateChangedEvent p0)
		{
			if (id_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ == IntPtr.Zero)
				id_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaStreamEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument is an ALUserStateChangedEvent, so its Java handle is what Java
				// receives as the UserStateChangedEvent parameter.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMediaStreamEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onMessage_Lcom_addlive_service_listener_MessageEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached message handler and builds it the first time it is requested.
		/// </summary>
		static Delegate GetOnMessage_Lcom_addlive_service_listener_MessageEvent_Handler ()
		{
			if (cb_onMessage_Lcom_addlive_service_listener_MessageEvent_ == null)
				cb_onMessage_Lcom_addlive_service_listener_MessageEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessage_Lcom_addlive_service_listener_MessageEvent_);
			return cb_onMessage_Lcom_addlive_service_listener_MessageEvent_;
		}

		static void n_OnMessage_Lcom_addlive_service_listener_MessageEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Message callbacks convert their argument to ALMessageEvent before the managed method
			// sees it.
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALMessageEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onMessage_Lcom_addlive_service_listener_MessageEvent_;
		/// <summary>
		/// Binds onMessage with a MessageEvent parameter to the ALMessageEvent overload below. The
		/// connector string names the getter above.
		/// </summary>
		[Register ("onMessage", "(Lcom/addlive/service/listener/MessageEvent;)V", "GetOnMessage_Lcom_addlive_service_listener_MessageEvent_Handler")]
		public virtual unsafe void OnMessage (global::AddLive.ALMessageEvent p0)
		{
			if (id_onMessage_Lcom_addlive_service_listener_MessageEvent_ == IntPtr.Zero)
				id_onMessage_Lcom_addlive_service_listener_MessageEvent_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(Lcom/addlive/service/listener/MessageEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same threshold test as in the other callbacks. The cached ID serves exact
				// instances, and subclasses get a fresh non-virtual lookup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMessage_Lcom_addlive_service_listener_MessageEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMessage", "(Lcom/addlive/service/listener/MessageEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_;
#pragma warning disable 0169
		static Delegate GetOnMicActivity_Lcom_addlive_service_listener_MicActivityEvent_Handler ()
		{
			// The first call builds the wrapper; later calls only read the static field.
			if (cb_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ == null)
				cb_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMicActivity_Lcom_addlive_service_listener_MicActivityEvent_);
			return cb_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_;
		}

		static void n_OnMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mic activity uses MicActivityEvent with no AL prefix, as do the mic gain, session
			// reconnected, speech activity and device list events.
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.MicActivityEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMicActivity (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_;
		/// <summary>
		/// Binds onMicActivity with one MicActivityEvent argument. The managed parameter uses the
		/// same type name as the Java class.
		/// </summary>
		[Register ("onMicActivity", "(Lcom/addlive/service/listener/MicActivityEvent;)V", "GetOnMicActivity_Lcom_addlive_service_listener_MicActivityEvent_Handler")]
		public virtual unsafe void OnMicActivity (global::AddLive.MicActivityEvent p0)
		{
			if (id_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ == IntPtr.Zero)
				id_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ = JNIEnv.GetMethodID (class_ref, "onMicActivity", "(Lcom/addlive/service/listener/MicActivityEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both branches pass the same single-argument buffer. Only the target of the call
				// differs, chosen by the runtime type of this instance.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMicActivity", "(Lcom/addlive/service/listener/MicActivityEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onMicGain_Lcom_addlive_service_listener_MicGainEvent_;
#pragma warning disable 0169
		static Delegate GetOnMicGain_Lcom_addlive_service_listener_MicGainEvent_Handler ()
		{
			// Lazily builds the mic gain thunk wrapper, following the same pattern as every other
			// getter in this class.
			if (cb_onMicGain_Lcom_addlive_service_listener_MicGainEvent_ == null)
				cb_onMicGain_Lcom_addlive_service_listener_MicGainEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMicGain_Lcom_addlive_service_listener_MicGainEvent_);
			return cb_onMicGain_Lcom_addlive_service_listener_MicGainEvent_;
		}

		static void n_OnMicGain_Lcom_addlive_service_listener_MicGainEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java argument to MicGainEvent. A null argument from Java stays null for
			// OnMicGain.
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.MicGainEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMicGain (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onMicGain_Lcom_addlive_service_listener_MicGainEvent_;
		/// <summary>
		/// The name, signature and connector must stay in step with the getter above and the
		/// GetMethodID strings in the body.
		/// </summary>
		[Register ("onMicGain", "(Lcom/addlive/service/listener/MicGainEvent;)V", "GetOnMicGain_Lcom_addlive_service_listener_MicGainEvent_Handler")]
		public virtual unsafe void OnMicGain (global::AddLive.MicGainEvent p0)
		{
			// The cached ID stays zero until the first call from managed code that takes the
			// virtual branch.
			if (id_onMicGain_Lcom_addlive_service_listener_MicGainEvent_ == IntPtr.Zero)
				id_onMicGain_Lcom_addlive_service_listener_MicGainEvent_ = JNIEnv.GetMethodID (class_ref, "onMicGain", "(Lcom/addlive/service/listener/MicGainEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMicGain_Lcom_addlive_service_listener_MicGainEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMicGain", "(Lcom/addlive/service/listener/MicGainEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_;
#pragma warning disable 0169
		static Delegate GetOnSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_Handler ()
		{
			// Builds the session-reconnected wrapper once and reuses it for all later
			// registrations.
			if (cb_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ == null)
				cb_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_);
			return cb_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_;
		}

		static void n_OnSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Session reconnect events arrive as SessionReconnectedEvent and are passed on to the
			// virtual method without further checks.
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.SessionReconnectedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionReconnected (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_;
		/// <summary>
		/// Binds onSessionReconnected, one SessionReconnectedEvent argument and a void return.
		/// </summary>
		[Register ("onSessionReconnected", "(Lcom/addlive/service/listener/SessionReconnectedEvent;)V", "GetOnSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_Handler")]
		public virtual unsafe void OnSessionReconnected (global::AddLive.SessionReconnectedEvent p0)
		{
			if (id_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ == IntPtr.Zero)
				id_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ = JNIEnv.GetMethodID (class_ref, "onSessionReconnected", "(Lcom/addlive/service/listener/SessionReconnectedEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Exact instances use the cached ID for a virtual call. Subclasses call the
				// adapter's Java method non-virtually, so a base call from an override does not
				// recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSessionReconnected", "(Lcom/addlive/service/listener/SessionReconnectedEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_;
#pragma warning disable 0169
		static Delegate GetOnSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_Handler ()
		{
			// Builds the speech-activity wrapper on first request; the static field keeps it alive
			// afterwards.
			if (cb_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ == null)
				cb_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_);
			return cb_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_;
		}

		static void n_OnSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java argument to SpeechActivityEvent for the managed override.
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.SpeechActivityEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpeechActivity (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_;
		/// <summary>
		/// Binds onSpeechActivity with a SpeechActivityEvent parameter to the method below.
		/// </summary>
		[Register ("onSpeechActivity", "(Lcom/addlive/service/listener/SpeechActivityEvent;)V", "GetOnSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_Handler")]
		public virtual unsafe void OnSpeechActivity (global::AddLive.SpeechActivityEvent p0)
		{
			if (id_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ == IntPtr.Zero)
				id_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ = JNIEnv.GetMethodID (class_ref, "onSpeechActivity", "(Lcom/addlive/service/listener/SpeechActivityEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Follows the same dispatch rule as the other callbacks. Virtual dispatch happens
				// only when the instance is exactly this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSpeechActivity", "(Lcom/addlive/service/listener/SpeechActivityEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
#pragma warning disable 0169
		static Delegate GetOnUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_Handler ()
		{
			// Kept separate from the media-stream delegate even though both thunks take
			// ALUserStateChangedEvent.
			if (cb_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ == null)
				cb_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_);
			return cb_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		}

		static void n_OnUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALUserStateChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Reaches OnUserEvent only through the onUserEvent registration. A media-stream
			// callback with the same argument type goes to OnMediaStreamEvent instead.
			__this.OnUserEvent (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_;
		/// <summary>
		/// Shares its JNI signature with onMediaStreamEvent. The name onUserEvent is what keeps the
		/// two apart, both here and in GetMethodID.
		/// </summary>
		[Register ("onUserEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V", "GetOnUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_Handler")]
		public virtual unsafe void OnUserEvent (global::AddLive.ALUserStateChangedEvent p0)
		{
			if (id_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ == IntPtr.Zero)
				id_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onUserEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Exact instances call Java onUserEvent virtually. Subclass base calls reach the
				// adapter's Java onUserEvent non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUserEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_;
#pragma warning disable 0169
		static Delegate GetOnVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_Handler ()
		{
			// Builds the video-frame-size wrapper once; later calls return the cached delegate.
			if (cb_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ == null)
				cb_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_);
			return cb_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_;
		}

		static void n_OnVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AddLiveServiceListenerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java VideoFrameSizeChangedEvent to the managed
			// ALVideoFrameSizeChangedEvent type.
			var p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoFrameSizeChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoFrameSizeChanged (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_;
		/// <summary>
		/// Binds onVideoFrameSizeChanged to the ALVideoFrameSizeChangedEvent overload. This is the
		/// last callback in the class and follows the same pattern as the first.
		/// </summary>
		[Register ("onVideoFrameSizeChanged", "(Lcom/addlive/service/listener/VideoFrameSizeChangedEvent;)V", "GetOnVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_Handler")]
		public virtual unsafe void OnVideoFrameSizeChanged (global::AddLive.ALVideoFrameSizeChangedEvent p0)
		{
			if (id_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ == IntPtr.Zero)
				id_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onVideoFrameSizeChanged", "(Lcom/addlive/service/listener/VideoFrameSizeChangedEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same threshold test as every callback above. A managed subclass's base call
				// lands on the adapter's Java method, not on its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoFrameSizeChanged", "(Lcom/addlive/service/listener/VideoFrameSizeChangedEvent;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily resolved ID of the no-argument Java constructor; it is only needed when this
		/// exact type is constructed.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='AddLiveServiceListenerAdapter']/constructor[@name='AddLiveServiceListenerAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AddLiveServiceListenerAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the runtime builds the instance from an existing
			// Java object; creating a second Java peer would then be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Only one of the two creation paths runs, because the subclass path returns before
			// the base-class path starts.
			try {
				// A managed subclass needs a Java peer of its own generated type so that its
				// overrides receive callbacks, so the instance is created from GetType() and not
				// from class_ref.
				if (GetType () != typeof (AddLiveServiceListenerAdapter)) {
					// TransferLocalRef makes the wrapper take the new local reference and turn it
					// into its own handle.
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					// The handle must be set before FinishCreateInstance runs the Java
					// constructor, so callbacks from that constructor can find the managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the base-class path below from creating a second Java
					// object for the same wrapper.
					return;
				}

				// Only reached when this exact type is constructed, so the base Java class is
				// instantiated directly.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object using class_ref and the cached
				// no-argument constructor ID. The wrapper takes the local reference it returns as
				// its handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above. It passes
				// the same class_ref and id_ctor, so allocation and construction refer to one
				// class.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
