// Binding of the video SDK's Java classes that the binding and the video core use, in the generator's style.
using System;
using Android.Runtime;

namespace AddLive {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.platform']/class[@name='ADL']"
	[global::Android.Runtime.Register ("com/addlive/platform/ADL", DoNotGenerateAcw=true)]
	public sealed partial class ADL : global::Java.Lang.Object {
		/// <summary>
		/// Cached global reference to the Java class. JNIEnv.FindClass fills it on the first read
		/// of class_ref and then returns the stored value, so every static and instance call in
		/// this type shares one class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup in ADL goes through this property, so whichever member is used first
		/// also loads the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/platform/ADL", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give Java.Lang.Object the Java class and the managed
		/// type this wrapper binds. Because ADL is sealed, they always name ADL itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADL); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference. transfer says
		/// whether the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal ADL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID for getService. It is looked up only while the field is still zero, then
		/// reused, since a method ID stays valid as long as its class is loaded.
		/// </summary>
		static IntPtr id_getService;
		public static unsafe global::AddLive.ALService Service {
			[Register ("getService", "()Lcom/addlive/service/AddLiveService;", "")]
			get {
				if (id_getService == IntPtr.Zero)
					id_getService = JNIEnv.GetStaticMethodID (class_ref, "getService", "()Lcom/addlive/service/AddLiveService;");
				// The static call returns a local reference. TransferLocalRef hands it to the
				// wrapper, which releases it, so no local reference is left in the caller's frame.
				return global::Java.Lang.Object.GetObject<global::AddLive.ALService> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getService), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_init_Lcom_addlive_platform_PlatformInitListener_Lcom_addlive_platform_PlatformInitOptions_Landroid_content_Context_;
		/// <summary>
		/// The JNI signature string must match the Java method exactly: listener, options and
		/// Context, in that order, returning void. Otherwise GetStaticMethodID fails at the first
		/// call.
		/// </summary>
		[Register ("init", "(Lcom/addlive/platform/PlatformInitListener;Lcom/addlive/platform/PlatformInitOptions;Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::AddLive.IPlatformInitListener p0, global::AddLive.ALInitOptions p1, global::Android.Content.Context p2)
		{
			if (id_init_Lcom_addlive_platform_PlatformInitListener_Lcom_addlive_platform_PlatformInitOptions_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Lcom_addlive_platform_PlatformInitListener_Lcom_addlive_platform_PlatformInitOptions_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Lcom/addlive/platform/PlatformInitListener;Lcom/addlive/platform/PlatformInitOptions;Landroid/content/Context;)V");
			// Arguments go into a stack-allocated JValue array in parameter order. Each JValue
			// carries the Java handle of the wrapper passed in, so Java receives references to the
			// existing Java objects, not copies.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Lcom_addlive_platform_PlatformInitListener_Lcom_addlive_platform_PlatformInitOptions_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Method ID for the static release, cached the same way as the others.
		/// </summary>
		static IntPtr id_release;
		[Register ("release", "()V", "")]
		public static unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetStaticMethodID (class_ref, "release", "()V");
			// The managed side keeps no state, so Release only forwards the call to Java.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_release);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.platform']/class[@name='PlatformInitOptions']"
	[global::Android.Runtime.Register ("com/addlive/platform/PlatformInitOptions", DoNotGenerateAcw=true)]
	public sealed partial class ALInitOptions : global::Java.Lang.Object {
		/// <summary>
		/// Class reference for PlatformInitOptions. The constructor and both setters below resolve
		/// their method IDs against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/platform/PlatformInitOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALInitOptions); }
		}

		internal ALInitOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, which is found under the JNI name
		/// &lt;init&gt;.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ALInitOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given no handle, so Handle is normally zero here. A non-zero
			// value means this wrapper already holds a Java object, and creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance yields the new Java instance, SetHandle binds it to this
				// wrapper and takes over the local reference, and FinishCreateInstance completes
				// construction. The three steps must run in this order.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_setStorageDir_Ljava_lang_String_;
		public unsafe string StorageDir {
			[Register ("setStorageDir", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setStorageDir_Ljava_lang_String_ == IntPtr.Zero)
					id_setStorageDir_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStorageDir", "(Ljava/lang/String;)V");
				// NewString creates a Java string as a local reference, which this setter owns for
				// the duration of the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setStorageDir_Ljava_lang_String_, __args);
				} finally {
					// The string is freed in finally, so the local reference is released even when
					// setStorageDir throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setApplicationId_Ljava_lang_Long_;
		/// <summary>
		/// The property is write-only, and its type is the boxed Java Long, matching the
		/// (Ljava/lang/Long;)V signature. Callers pass a Java.Lang.Long object, not a C# long.
		/// </summary>
		public unsafe global::Java.Lang.Long ApplicationId {
			[Register ("setApplicationId", "(Ljava/lang/Long;)V", "")]
			set {
				if (id_setApplicationId_Ljava_lang_Long_ == IntPtr.Zero)
					id_setApplicationId_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setApplicationId", "(Ljava/lang/Long;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setApplicationId_Ljava_lang_Long_, __args);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.platform']/class[@name='InitState']"
	[global::Android.Runtime.Register ("com/addlive/platform/InitState", DoNotGenerateAcw=true)]
	public sealed partial class ALInitState : global::Java.Lang.Enum {
		/// <summary>
		/// Class reference for the Java enum InitState. The static field lookup below resolves
		/// against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/platform/InitState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALInitState); }
		}

		internal ALInitState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Field ID of the enum constant INITIALIZED, cached after the first lookup.
		/// </summary>
		static IntPtr INITIALIZED_jfieldId;
		[Register ("INITIALIZED")]
		public static global::AddLive.ALInitState Initialized {
			get {
				if (INITIALIZED_jfieldId == IntPtr.Zero)
					INITIALIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIALIZED", "Lcom/addlive/platform/InitState;");
				// Every read fetches the static field again and wraps the returned local
				// reference. Callers get a wrapper for the Java constant, not a managed enum
				// value.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INITIALIZED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.ALInitState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.platform']/class[@name='InitStateChangedEvent']"
	[global::Android.Runtime.Register ("com/addlive/platform/InitStateChangedEvent", DoNotGenerateAcw=true)]
	public sealed partial class ALInitStateChangedEvent : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/platform/InitStateChangedEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALInitStateChangedEvent); }
		}

		internal ALInitStateChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID. It is valid for every InitStateChangedEvent instance, because all of
		/// them share the same class.
		/// </summary>
		static IntPtr id_getState;
		public unsafe global::AddLive.ALInitState State {
			[Register ("getState", "()Lcom/addlive/platform/InitState;", "")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/addlive/platform/InitState;");
				// The returned InitState is wrapped with TransferLocalRef, so this getter leaves
				// no local reference behind.
				return global::Java.Lang.Object.GetObject<global::AddLive.ALInitState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getErrCode;
		public unsafe int ErrCode {
			[Register ("getErrCode", "()I", "")]
			get {
				if (id_getErrCode == IntPtr.Zero)
					id_getErrCode = JNIEnv.GetMethodID (class_ref, "getErrCode", "()I");
				// Primitive int result returned directly; no reference needs releasing.
				return JNIEnv.CallIntMethod  (Handle, id_getErrCode);
			}
		}

		static IntPtr id_getErrMessage;
		public unsafe string ErrMessage {
			[Register ("getErrMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getErrMessage == IntPtr.Zero)
					id_getErrMessage = JNIEnv.GetMethodID (class_ref, "getErrMessage", "()Ljava/lang/String;");
				// JNIEnv.GetString turns the Java string into a .NET string and releases the local
				// reference it was given. A null Java string yields null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrMessage), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/addlive/platform/InitProgressChangedEvent", DoNotGenerateAcw=true)]
	public sealed partial class ALInitProgressChangedEvent : global::Java.Lang.Object {
		/// <summary>
		/// Only the wrapping constructor is declared. The event reaches listeners as an opaque
		/// wrapper whose Java members have no bindings here.
		/// </summary>
		internal ALInitProgressChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/addlive/platform/PlatformInitListener", DoNotGenerateAcw=true)]
	internal partial class IPlatformInitListenerInvoker : global::Java.Lang.Object, IPlatformInitListener {

		/// <summary>
		/// Static field initializer that resolves the interface class once, when the type is first
		/// used. Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/platform/PlatformInitListener");
		/// <summary>
		/// Per-instance global reference to the runtime class of the wrapped Java object. It is set
		/// in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IPlatformInitListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPlatformInitListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base-constructor argument, so a handle that does not implement
			// PlatformInitListener throws InvalidCastException before any wrapper is built. The
			// message names the handle's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.addlive.platform.PlatformInitListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion, so a second Dispose does not delete the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlatformInitListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference so it
			// outlives this constructor, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object, not the interface class, so method
			// lookups resolve against the implementation.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPlatformInitListenerInvoker); }
		}

		/// <summary>
		/// Static cache for the native-callable delegate around n_OnInitProgressChanged.
		/// </summary>
		static Delegate cb_onInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_;
#pragma warning disable 0169
		static Delegate GetOnInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_Handler ()
		{
			// CreateDelegate wraps the n_ method so a managed exception is handed to the runtime's
			// handler instead of unwinding into Java. Keeping the result in a static field keeps
			// it reachable as long as Java may call it.
			if (cb_onInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_ == null)
				cb_onInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_);
			return cb_onInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_;
		}

		static void n_OnInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the JNI call frame, which the JVM frees on return, so
			// they are wrapped with DoNotTransfer.
			IPlatformInitListener __this = global::Java.Lang.Object.GetObject<IPlatformInitListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALInitProgressChangedEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALInitProgressChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInitProgressChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance, not statically, because it is looked up on this
		/// instance's own class_ref.
		/// </summary>
		IntPtr id_onInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_;
		public void OnInitProgressChanged (global::AddLive.ALInitProgressChangedEvent p0)
		{
			if (id_onInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_ == IntPtr.Zero)
				id_onInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onInitProgressChanged", "(Lcom/addlive/platform/InitProgressChangedEvent;)V");
			// Lets managed code call a listener that is implemented in Java, passing the event's
			// Java handle straight back.
			JNIEnv.CallVoidMethod (Handle, id_onInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_, new JValue (p0));
		}

		static Delegate cb_onInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_;
#pragma warning disable 0169
		static Delegate GetOnInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_Handler ()
		{
			// Same lazy, cached delegate construction as for progress events, here around
			// n_OnInitStateChanged.
			if (cb_onInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_ == null)
				cb_onInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_);
			return cb_onInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_;
		}

		static void n_OnInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java listener back to its managed IPlatformInitListener and the event to
			// ALInitStateChangedEvent. The call then goes to the managed implementation.
			IPlatformInitListener __this = global::Java.Lang.Object.GetObject<IPlatformInitListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALInitStateChangedEvent p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALInitStateChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInitStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_;
		public void OnInitStateChanged (global::AddLive.ALInitStateChangedEvent p0)
		{
			// Per-instance method ID, resolved on first use against the wrapped object's runtime
			// class.
			if (id_onInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_ == IntPtr.Zero)
				id_onInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onInitStateChanged", "(Lcom/addlive/platform/InitStateChangedEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_, new JValue (p0));
		}
	}
}
