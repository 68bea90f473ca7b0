/*
 * Lets managed code use a Java class through JNI, and lets Java call back into managed subclasses.
 * Each member looks up its JNI class, method or field ID on first use and keeps it in a static
 * field for later calls. Calls from managed code go to the Java method virtually when the object
 * is exactly this type, and non-virtually when it is a managed subclass. Calls from Java arrive at
 * the static n_ methods through cached delegates, which find the managed wrapper without taking
 * ownership of references and then call the managed member. All the events share one listener
 * implementor, which is registered through AddServiceListener. The nested types wrap two Java
 * Runnable classes and a Java enum whose constants are read from static fields.
 */
using System;
using Android.Runtime;

namespace AddLive.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl']"
	[global::Android.Runtime.Register ("com/addlive/impl/ADLNativeWrapperImpl", DoNotGenerateAcw=true)]
	public partial class ADLNativeWrapperImpl : global::Java.Lang.Object, global::AddLive.Impl.IADLNativeWrapper, global::AddLive.Impl.CB.IADLInjectFrameCb {
		/// <summary>
		/// Holds the JNI class reference for this Java class. It starts at zero, class_ref fills it
		/// on the first lookup, and every member that needs the class reuses it. The new modifier
		/// hides the base type's field of the same name, so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// decides whether this wrapper takes over javaReference or leaves it with the caller. The
		/// runtime uses this path when Java hands an instance of this class to managed code.
		/// </summary>
		protected ADLNativeWrapperImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor that takes no arguments. The public constructor looks
		/// it up the first time it runs on the exact base type, and all later instances reuse it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl']/constructor[@name='ADLNativeWrapperImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ADLNativeWrapperImpl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, for example when Java created
			// the object and the runtime is now building its managed half. Returning here stops a
			// second Java instance from being made for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer class, so the Java object is created
				// from the subclass type and not from class_ref. If it were created from
				// class_ref, the Java object would be of the base class and could never call back
				// into the subclass's overrides.
				if (GetType () != typeof (ADLNativeWrapperImpl)) {
					// Creation happens in two steps. StartCreateInstance allocates the Java
					// object, and SetHandle takes its local reference with TransferLocalRef, so
					// the wrapper owns it. FinishCreateInstance then runs the "()V" constructor on
					// that handle.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact base type reaches this point. The constructor ID is looked up
				// once and stored in id_ctor, so later constructions skip the lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates the Java object from class_ref with the cached constructor ID and
				// gives ownership of its local reference to this wrapper. FinishCreateInstance
				// then runs the constructor on the same handle, as in the subclass path.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_addlive_platform_PlatformInitOptions_Landroid_os_Handler_;

		/// <summary>
		/// JNIEnv.FindClass finds the class by its JNI name on the first call and writes the handle
		/// into java_class_handle through the ref argument. Later calls return that stored handle
		/// without looking the class up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/ADLNativeWrapperImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides how every bound method below calls into Java.
		/// It also gives the class to call when a managed subclass needs the non-virtual form.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every call compares this with GetType(). Only a managed subclass of this class makes the
		/// two differ and switches the call to the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ADLNativeWrapperImpl); }
		}

		/// <summary>
		/// Holds the delegate Java uses to call getActiveConnections. It is created on the first
		/// request and then returned each time, so every request gets the same instance.
		/// </summary>
		static Delegate cb_getActiveConnections;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ActiveConnections. The runtime calls it when it binds
		/// the Java native method for a managed subclass. It wraps n_GetActiveConnections with
		/// JNINativeWrapper.CreateDelegate only the first time.
		/// </summary>
		static Delegate GetGetActiveConnectionsHandler ()
		{
			if (cb_getActiveConnections == null)
				cb_getActiveConnections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveConnections);
			return cb_getActiveConnections;
		}

		/// <summary>
		/// Runs when Java calls getActiveConnections on an object whose class comes from a managed
		/// subclass. It finds the managed wrapper for the Java this and reads the managed property,
		/// which the subclass may override.
		/// </summary>
		static IntPtr n_GetActiveConnections (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so this lookup
			// neither takes it over nor frees it.
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed dictionary into a local reference to a Java Map, which is the form
			// a JNI method returns to its Java caller.
			return global::Android.Runtime.JavaDictionary<string, global::AddLive.IMediaConnection>.ToLocalJniHandle (__this.ActiveConnections);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call to getActiveConnections. It is looked up on the first
		/// read of ActiveConnections and then kept.
		/// </summary>
		static IntPtr id_getActiveConnections;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl']/method[@name='getActiveConnections' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::AddLive.IMediaConnection> ActiveConnections {
			// Binds the getter to the Java method and its JNI signature "()Ljava/util/Map;". It
			// also names GetGetActiveConnectionsHandler as the source of the callback delegate.
			[global::Android.Runtime.Register ("getActiveConnections", "()Ljava/util/Map;", "GetGetActiveConnectionsHandler")]
			get {
				if (id_getActiveConnections == IntPtr.Zero)
					id_getActiveConnections = JNIEnv.GetMethodID (class_ref, "getActiveConnections", "()Ljava/util/Map;");
				try {
					// When the type is exactly this class, the cached ID and a virtual call are
					// used. For a subclass a non-virtual call is needed: a virtual call would
					// reach the Java override, which calls back into the managed override, so an
					// override that calls base would loop. FromJniHandle with TransferLocalRef
					// makes the returned dictionary wrapper own the local reference from the call.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::AddLive.IMediaConnection>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getActiveConnections), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::AddLive.IMediaConnection>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveConnections", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls to isCPUSupported. It is filled on first request in
		/// the same way as cb_getActiveConnections.
		/// </summary>
		static Delegate cb_isCPUSupported;
#pragma warning disable 0169
		static Delegate GetIsCPUSupportedHandler ()
		{
			if (cb_isCPUSupported == null)
				cb_isCPUSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCPUSupported);
			return cb_isCPUSupported;
		}

		/// <summary>
		/// Returns the managed IsCPUSupported result straight to Java. A bool maps directly to the
		/// JNI boolean, so there is no reference to convert or release.
		/// </summary>
		static bool n_IsCPUSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCPUSupported;
		}
#pragma warning restore 0169

		static IntPtr id_isCPUSupported;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl']/method[@name='isCPUSupported' and count(parameter)=0]"
		public virtual unsafe bool IsCPUSupported {
			[global::Android.Runtime.Register ("isCPUSupported", "()Z", "GetIsCPUSupportedHandler")]
			get {
				// The ID for the "()Z" signature, meaning no arguments and a boolean result, is
				// looked up once and cached.
				if (id_isCPUSupported == IntPtr.Zero)
					id_isCPUSupported = JNIEnv.GetMethodID (class_ref, "isCPUSupported", "()Z");
				try {
					// Uses the same virtual or non-virtual choice as ActiveConnections. The result
					// comes back as a plain value, so there is no ownership to pass on.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isCPUSupported);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCPUSupported", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the addServiceListener callback on the first request and returns
		/// the cached one afterwards, like the other Get...Handler methods.
		/// </summary>
		static Delegate GetAddServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_Handler ()
		{
			if (cb_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ == null)
				cb_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_);
			return cb_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;
		}

		/// <summary>
		/// Handles Java calls to addServiceListener. Both the target object and the listener
		/// argument are turned into managed wrappers without taking ownership of their references,
		/// then passed to AddServiceListener.
		/// </summary>
		static void n_AddServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is looked up as the interface type, so any managed object that
			// implements it, or a wrapper around a Java implementation, can be passed on.
			global::AddLive.IAddLiveServiceListener p0 = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddServiceListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;

		static Delegate cb_draw_Lcom_addlive_service_DrawRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the draw callback, created once and then reused.
		/// </summary>
		static Delegate GetDraw_Lcom_addlive_service_DrawRequest_Handler ()
		{
			if (cb_draw_Lcom_addlive_service_DrawRequest_ == null)
				cb_draw_Lcom_addlive_service_DrawRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Lcom_addlive_service_DrawRequest_);
			return cb_draw_Lcom_addlive_service_DrawRequest_;
		}

		/// <summary>
		/// Handles Java calls to draw. The draw request reference is wrapped as ALDrawRequest
		/// without taking ownership and passed to Draw.
		/// </summary>
		static void n_Draw_Lcom_addlive_service_DrawRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALDrawRequest p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALDrawRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lcom_addlive_service_DrawRequest_;

		static Delegate cb_initCamOnNative;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the initCamOnNative callback, cached after the first call.
		/// </summary>
		static Delegate GetInitCamOnNativeHandler ()
		{
			if (cb_initCamOnNative == null)
				cb_initCamOnNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitCamOnNative);
			return cb_initCamOnNative;
		}

		/// <summary>
		/// Handles Java calls to initCamOnNative. There are no arguments to convert: it only finds
		/// the managed object and calls InitCamOnNative, which a subclass may override.
		/// </summary>
		static void n_InitCamOnNative (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitCamOnNative ();
		}
#pragma warning restore 0169

		static IntPtr id_initCamOnNative;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl']/method[@name='initCamOnNative' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initCamOnNative", "()V", "GetInitCamOnNativeHandler")]
		public virtual unsafe void InitCamOnNative ()
		{
			// The ID is looked up on the first call and kept. "()V" is the JNI signature for a
			// method with no arguments and no return value.
			if (id_initCamOnNative == IntPtr.Zero)
				id_initCamOnNative = JNIEnv.GetMethodID (class_ref, "initCamOnNative", "()V");
			try {

				// The exact type gets a virtual call. A managed subclass gets the non-virtual one
				// so it reaches this class's Java code and does not loop back into its own
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initCamOnNative);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initCamOnNative", "()V"));
			} finally {
			}
		}

		static Delegate cb_initPlatform;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the initPlatform callback. Its Func type returns int, matching the
		/// Java method's result.
		/// </summary>
		static Delegate GetInitPlatformHandler ()
		{
			if (cb_initPlatform == null)
				cb_initPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_InitPlatform);
			return cb_initPlatform;
		}

		/// <summary>
		/// Handles Java calls to initPlatform. The int that the managed InitPlatform returns goes
		/// back to Java unchanged.
		/// </summary>
		static int n_InitPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitPlatform ();
		}
#pragma warning restore 0169

		static IntPtr id_initPlatform;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl']/method[@name='initPlatform' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initPlatform", "()I", "GetInitPlatformHandler")]
		public virtual unsafe int InitPlatform ()
		{
			// Looked up once. "()I" is the JNI signature for a method with no arguments that
			// returns int.
			if (id_initPlatform == IntPtr.Zero)
				id_initPlatform = JNIEnv.GetMethodID (class_ref, "initPlatform", "()I");
			try {

				// Both dispatch paths return the Java int unchanged, so callers see the same value
				// whichever path runs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_initPlatform);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initPlatform", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for injectFrame. Its parameters, a byte array handle followed by five
		/// ints and a long, match the Java descriptor spelled out in the field name.
		/// </summary>
		static Delegate cb_injectFrame_arrayBIIIIIJ;
#pragma warning disable 0169
		static Delegate GetInjectFrame_arrayBIIIIIJHandler ()
		{
			if (cb_injectFrame_arrayBIIIIIJ == null)
				cb_injectFrame_arrayBIIIIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, long>) n_InjectFrame_arrayBIIIIIJ);
			return cb_injectFrame_arrayBIIIIIJ;
		}

		/// <summary>
		/// Handles Java calls to injectFrame, the callback of the frame-injection interface this
		/// class implements. The five ints and the long arrive as values. Only the byte array needs
		/// conversion, both before and after the managed call.
		/// </summary>
		static void n_InjectFrame_arrayBIIIIIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, long p6)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java array into a managed byte[]. The Java array reference stays owned by
			// the caller because of DoNotTransfer.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.InjectFrame (p0, p1, p2, p3, p4, p5, p6);
			// Writes the managed array back into the Java array after InjectFrame returns, so the
			// Java caller sees any change the managed code made. For example, if the override sets
			// p0[0] to 7, the Java array's first element also becomes 7. When Java passed no
			// array, p0 is null and the copy is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_injectFrame_arrayBIIIIIJ;

		static Delegate cb_releasePlatform;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the releasePlatform callback, cached after the first request.
		/// </summary>
		static Delegate GetReleasePlatformHandler ()
		{
			if (cb_releasePlatform == null)
				cb_releasePlatform = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleasePlatform);
			return cb_releasePlatform;
		}

		/// <summary>
		/// Handles Java calls to releasePlatform. With no arguments, it only finds the managed
		/// object and calls ReleasePlatform.
		/// </summary>
		static void n_ReleasePlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleasePlatform ();
		}
#pragma warning restore 0169

		static IntPtr id_releasePlatform;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl']/method[@name='releasePlatform' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releasePlatform", "()V", "GetReleasePlatformHandler")]
		public virtual unsafe void ReleasePlatform ()
		{
			// The ID for the "()V" releasePlatform method is looked up on the first call and then
			// reused.
			if (id_releasePlatform == IntPtr.Zero)
				id_releasePlatform = JNIEnv.GetMethodID (class_ref, "releasePlatform", "()V");
			try {

				// The virtual call is used for the exact type and the non-virtual call for
				// subclasses, with the same reasons as the other bound methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_releasePlatform);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releasePlatform", "()V"));
			} finally {
			}
		}

		static Delegate cb_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the removeServiceListener callback, built once.
		/// </summary>
		static Delegate GetRemoveServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ == null)
				cb_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_);
			return cb_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;
		}

		/// <summary>
		/// Handles Java calls to removeServiceListener and works like the add path. The listener
		/// reference is wrapped without taking ownership and passed to RemoveServiceListener.
		/// </summary>
		static void n_RemoveServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IAddLiveServiceListener p0 = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;

		static Delegate cb_renderSink_Lcom_addlive_service_RenderRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for renderSink. The Func type has an int result, which becomes the Java
		/// method's return value.
		/// </summary>
		static Delegate GetRenderSink_Lcom_addlive_service_RenderRequest_Handler ()
		{
			if (cb_renderSink_Lcom_addlive_service_RenderRequest_ == null)
				cb_renderSink_Lcom_addlive_service_RenderRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_RenderSink_Lcom_addlive_service_RenderRequest_);
			return cb_renderSink_Lcom_addlive_service_RenderRequest_;
		}

		/// <summary>
		/// Handles Java calls to renderSink. The render request is wrapped as ALRenderRequest, and
		/// the int from the managed RenderSink is returned to Java as it is.
		/// </summary>
		static int n_RenderSink_Lcom_addlive_service_RenderRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALRenderRequest p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALRenderRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RenderSink (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_renderSink_Lcom_addlive_service_RenderRequest_;

		static Delegate cb_reportDisconnect_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the reportDisconnect callback, cached after first use.
		/// </summary>
		static Delegate GetReportDisconnect_Ljava_lang_String_Handler ()
		{
			if (cb_reportDisconnect_Ljava_lang_String_ == null)
				cb_reportDisconnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReportDisconnect_Ljava_lang_String_);
			return cb_reportDisconnect_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to reportDisconnect. JNIEnv.GetString turns the Java string into a
		/// managed string and leaves the Java reference with the caller.
		/// </summary>
		static void n_ReportDisconnect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportDisconnect (p0);
		}
#pragma warning restore 0169

		static IntPtr id_reportDisconnect_Ljava_lang_String_;

		static Delegate cb_resetAudioSettings;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the resetAudioSettings callback, created only on the first request.
		/// </summary>
		static Delegate GetResetAudioSettingsHandler ()
		{
			if (cb_resetAudioSettings == null)
				cb_resetAudioSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetAudioSettings);
			return cb_resetAudioSettings;
		}

		/// <summary>
		/// Handles Java calls to resetAudioSettings. There are no arguments to convert before
		/// calling the managed method.
		/// </summary>
		static void n_ResetAudioSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetAudioSettings ();
		}
#pragma warning restore 0169

		static IntPtr id_resetAudioSettings;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl']/method[@name='resetAudioSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetAudioSettings", "()V", "GetResetAudioSettingsHandler")]
		public virtual unsafe void ResetAudioSettings ()
		{
			// Looked up on the first call and cached, as with the other methods that take no
			// arguments.
			if (id_resetAudioSettings == IntPtr.Zero)
				id_resetAudioSettings = JNIEnv.GetMethodID (class_ref, "resetAudioSettings", "()V");
			try {

				// Dispatches the same way as InitCamOnNative: virtual for the exact type,
				// non-virtual for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetAudioSettings);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetAudioSettings", "()V"));
			} finally {
			}
		}

		static Delegate cb_setAudioPublishingState_ZLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for setAudioPublishingState. The delegate takes a bool and a string
		/// handle, matching the "ZLjava_lang_String_" part of its name.
		/// </summary>
		static Delegate GetSetAudioPublishingState_ZLjava_lang_String_Handler ()
		{
			if (cb_setAudioPublishingState_ZLjava_lang_String_ == null)
				cb_setAudioPublishingState_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetAudioPublishingState_ZLjava_lang_String_);
			return cb_setAudioPublishingState_ZLjava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setAudioPublishingState. The bool arrives as a value, and the Java
		/// string is turned into a managed string. Both are then passed on in the same order.
		/// </summary>
		static void n_SetAudioPublishingState_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioPublishingState (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setAudioPublishingState_ZLjava_lang_String_;

		static Delegate cb_setLoudSpeaker_Z;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the setLoudSpeaker callback, created once.
		/// </summary>
		static Delegate GetSetLoudSpeaker_ZHandler ()
		{
			if (cb_setLoudSpeaker_Z == null)
				cb_setLoudSpeaker_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoudSpeaker_Z);
			return cb_setLoudSpeaker_Z;
		}

		/// <summary>
		/// Handles Java calls to setLoudSpeaker. The bool needs no conversion and goes straight to
		/// SetLoudSpeaker.
		/// </summary>
		static void n_SetLoudSpeaker_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLoudSpeaker (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setLoudSpeaker_Z;

		static Delegate cb_stopRender_I;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the stopRender callback, which takes a single int.
		/// </summary>
		static Delegate GetStopRender_IHandler ()
		{
			if (cb_stopRender_I == null)
				cb_stopRender_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StopRender_I);
			return cb_stopRender_I;
		}

		/// <summary>
		/// Handles Java calls to stopRender. The int argument is passed on unchanged.
		/// </summary>
		static void n_StopRender_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRender (p0);
		}
#pragma warning restore 0169

		static IntPtr id_stopRender_I;

		static Delegate cb_updateAudioSettings;
#pragma warning disable 0169
		/// <summary>
		/// Delegate source for the updateAudioSettings callback, cached after the first request.
		/// </summary>
		static Delegate GetUpdateAudioSettingsHandler ()
		{
			if (cb_updateAudioSettings == null)
				cb_updateAudioSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateAudioSettings);
			return cb_updateAudioSettings;
		}

		/// <summary>
		/// Handles Java calls to updateAudioSettings. With no arguments, it only finds the managed
		/// object and calls it.
		/// </summary>
		static void n_UpdateAudioSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAudioSettings ();
		}
#pragma warning restore 0169

		static IntPtr id_updateAudioSettings;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl']/method[@name='updateAudioSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateAudioSettings", "()V", "GetUpdateAudioSettingsHandler")]
		public virtual unsafe void UpdateAudioSettings ()
		{
			// The ID is looked up on the first call and cached for later calls.
			if (id_updateAudioSettings == IntPtr.Zero)
				id_updateAudioSettings = JNIEnv.GetMethodID (class_ref, "updateAudioSettings", "()V");
			try {

				// Chooses between a virtual and a non-virtual call in the same way as the other
				// bound methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateAudioSettings);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAudioSettings", "()V"));
			} finally {
			}
		}
		// event ConnectionLost
		global::System.WeakReference weak_implementor_AddServiceListener;

		public event global::System.EventHandler<global::AddLive.ConnectionLostEventArgs> ConnectionLost {
			add {
				// Every event on this class shares one listener implementor, held in
				// weak_implementor_AddServiceListener. The first handler added for any of them
				// creates it through __CreateIAddLiveServiceListenerImplementor and passes it to
				// AddServiceListener. Later handlers, for this event or any other here, are
				// attached to that same implementor, and it is not registered a second time.
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnConnectionLostHandler += value);
			}
			// Detaches this handler from the shared implementor. When __IsEmpty reports that no
			// handler of any event remains on it, RemoveServiceListener unregisters the
			// implementor, so the next add creates and registers a new one.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnConnectionLostHandler -= value);
			}
		}

		// event DeviceListChanged

		public event global::System.EventHandler<global::AddLive.DeviceListChangedEventArgs> DeviceListChanged {
			// Same shared mechanism as ConnectionLost: only the OnDeviceListChangedHandler slot of
			// the implementor changes.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnDeviceListChangedHandler += value);
			}
			// Removing the last DeviceListChanged handler unregisters the listener only if no
			// handler of any other event is still attached.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnDeviceListChangedHandler -= value);
			}
		}

		// event MediaConnTypeChanged

		public event global::System.EventHandler<global::AddLive.MediaConnTypeChangedEventArgs> MediaConnTypeChanged {
			// Adds to the OnMediaConnTypeChangedHandler slot, creating and registering the shared
			// implementor only when none is held.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnMediaConnTypeChangedHandler += value);
			}
			// Takes the handler out of its slot. The implementor stays registered while any other
			// event still has handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnMediaConnTypeChangedHandler -= value);
			}
		}

		// event MediaIssue

		public event global::System.EventHandler<global::AddLive.MediaIssueEventArgs> MediaIssue {
			// Adds the handler to the OnMediaIssueHandler slot of the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnMediaIssueHandler += value);
			}
			// Removes the handler from the MediaIssue slot and applies the same empty check before
			// unregistering.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnMediaIssueHandler -= value);
			}
		}

		// event MediaStats

		public event global::System.EventHandler<global::AddLive.MediaStatsEventArgs> MediaStats {
			// Adds the handler to the OnMediaStatsHandler slot of the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnMediaStatsHandler += value);
			}
			// Removes the handler from the MediaStats slot. The listener is unregistered only once
			// every slot is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnMediaStatsHandler -= value);
			}
		}

		// event MediaStreamEvent

		public event global::System.EventHandler<global::AddLive.MediaStreamEventEventArgs> MediaStreamEvent {
			// Adds the handler to the OnMediaStreamEventHandler slot of the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnMediaStreamEventHandler += value);
			}
			// Removes the MediaStreamEvent handler, with the same shared-empty check as the other
			// events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnMediaStreamEventHandler -= value);
			}
		}

		// event Message

		public event global::System.EventHandler<global::AddLive.MessageEventArgs> Message {
			// Adds the handler to the OnMessageHandler slot of the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnMessageHandler += value);
			}
			// Removes the Message handler. Other events keep the implementor registered while they
			// still have handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnMessageHandler -= value);
			}
		}

		// event MicActivity

		public event global::System.EventHandler<global::AddLive.MicActivityEventArgs> MicActivity {
			// Adds the handler to the OnMicActivityHandler slot of the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnMicActivityHandler += value);
			}
			// Removes the MicActivity handler, with the same rule for unregistering the shared
			// listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnMicActivityHandler -= value);
			}
		}

		// event MicGain

		public event global::System.EventHandler<global::AddLive.MicGainEventArgs> MicGain {
			// Adds the handler to the OnMicGainHandler slot of the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnMicGainHandler += value);
			}
			// Removes the MicGain handler from the shared implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnMicGainHandler -= value);
			}
		}

		// event SessionReconnected

		public event global::System.EventHandler<global::AddLive.SessionReconnectedEventArgs> SessionReconnected {
			// Adds the handler to the OnSessionReconnectedHandler slot of the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnSessionReconnectedHandler += value);
			}
			// Removes the SessionReconnected handler, with the same empty check as the other
			// events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnSessionReconnectedHandler -= value);
			}
		}

		// event SpeechActivity

		public event global::System.EventHandler<global::AddLive.SpeechActivityEventArgs> SpeechActivity {
			// Adds the handler to the OnSpeechActivityHandler slot of the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnSpeechActivityHandler += value);
			}
			// Removes the SpeechActivity handler from the shared implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnSpeechActivityHandler -= value);
			}
		}

		// event UserEvent

		public event global::System.EventHandler<global::AddLive.UserEventEventArgs> UserEvent {
			// Adds the handler to the OnUserEventHandler slot of the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnUserEventHandler += value);
			}
			// Removes the UserEvent handler, with the same rule for unregistering the listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnUserEventHandler -= value);
			}
		}

		// event VideoFrameSizeChanged

		public event global::System.EventHandler<global::AddLive.VideoFrameSizeChangedEventArgs> VideoFrameSizeChanged {
			// Adds the handler to the OnVideoFrameSizeChangedHandler slot, the last of the events
			// that share the implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						__CreateIAddLiveServiceListenerImplementor,
						AddServiceListener,
						__h => __h.OnVideoFrameSizeChangedHandler += value);
			}
			// Removes the VideoFrameSizeChanged handler. The listener is unregistered only when
			// every event slot is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::AddLive.IAddLiveServiceListener, global::AddLive.IAddLiveServiceListenerImplementor>(
						ref weak_implementor_AddServiceListener,
						global::AddLive.IAddLiveServiceListenerImplementor.__IsEmpty,
						RemoveServiceListener,
						__h => __h.OnVideoFrameSizeChangedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to every add accessor above. EventHelper calls it only when
		/// weak_implementor_AddServiceListener holds no live implementor. The new implementor is
		/// built with this instance.
		/// </summary>
		global::AddLive.IAddLiveServiceListenerImplementor __CreateIAddLiveServiceListenerImplementor ()
		{
			return new global::AddLive.IAddLiveServiceListenerImplementor (this);
		}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.EventTask']"
	[global::Android.Runtime.Register ("com/addlive/impl/ADLNativeWrapperImpl$EventTask", DoNotGenerateAcw=true)]
	public class EventTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// This type keeps its own JNI class cache, separate from the outer class, because it wraps
		/// a different Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// This is the only constructor, and it is protected, so an EventTask wrapper comes from an
		/// existing handle or from a derived type. No Java object is created through it.
		/// </summary>
		protected EventTask (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Finds the nested Java class by its JNI name, with "$" separating outer and inner class,
		/// and caches the handle in java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/ADLNativeWrapperImpl$EventTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give Run the same choice between virtual and
		/// non-virtual calls as the outer class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADLNativeWrapperImpl.EventTask); }
		}
		/// <summary>
		/// Holds the delegate for Java calls to run. It is separate from the field of the same name
		/// in ResultTask because each type has its own static fields.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Handles Java calls to run on a managed subclass. It finds the managed EventTask without
		/// taking ownership of the reference and calls Run.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl.EventTask __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.EventTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		static IntPtr id_ctor_Lcom_addlive_impl_ADLNativeWrapperImpl_Ljava_lang_String_;
		/// <summary>
		/// Binds Run to the Java Runnable method run with signature "()V", and names GetRunHandler
		/// for the callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// The run method ID is looked up against this nested class on the first call and
			// cached.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {

				// The exact type calls run virtually. A subclass calls the Java implementation
				// non-virtually so that its own override is not entered again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			} finally {
			}
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.MethodName']"
	[global::Android.Runtime.Register ("com/addlive/impl/ADLNativeWrapperImpl$MethodName", DoNotGenerateAcw=true)]
	public sealed class MethodName : global::Java.Lang.Enum {

		/// <summary>
		/// JNI class cache for the enum type. Every constant getter below resolves fields against
		/// it.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Instances wrap handles of Java enum constants that already exist. No member of this type
		/// creates a new Java object.
		/// </summary>
		internal MethodName (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Field ID of the CONNECT constant. It is looked up on the first read of Connect and kept
		/// for later reads.
		/// </summary>
		static IntPtr CONNECT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.MethodName']/field[@name='CONNECT']"
		[global::Android.Runtime.Register ("CONNECT")]
		public static global::AddLive.Impl.ADLNativeWrapperImpl.MethodName Connect {
			// Each read fetches the static field value again, and only the field ID is cached.
			get {
				if (CONNECT_jfieldId == IntPtr.Zero)
					CONNECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT", "Lcom/addlive/impl/ADLNativeWrapperImpl$MethodName;");
				// The static field value comes back as a local reference. GetObject with
				// TransferLocalRef hands that reference to the wrapper lookup, so this getter does
				// not keep or release it separately.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.MethodName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID of the DISCONNECT constant, cached after the first read.
		/// </summary>
		static IntPtr DISCONNECT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.MethodName']/field[@name='DISCONNECT']"
		[global::Android.Runtime.Register ("DISCONNECT")]
		public static global::AddLive.Impl.ADLNativeWrapperImpl.MethodName Disconnect {
			// Works like Connect: the field ID is looked up once, and the constant is fetched and
			// wrapped on every read.
			get {
				if (DISCONNECT_jfieldId == IntPtr.Zero)
					DISCONNECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISCONNECT", "Lcom/addlive/impl/ADLNativeWrapperImpl$MethodName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISCONNECT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.MethodName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID of the GET_VIDEO_CAPTURE_DEVICE constant, cached after the first read.
		/// </summary>
		static IntPtr GET_VIDEO_CAPTURE_DEVICE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.MethodName']/field[@name='GET_VIDEO_CAPTURE_DEVICE']"
		[global::Android.Runtime.Register ("GET_VIDEO_CAPTURE_DEVICE")]
		public static global::AddLive.Impl.ADLNativeWrapperImpl.MethodName GetVideoCaptureDevice {
			// The descriptor names the enum type itself, because each constant is a static field
			// of its own enum class.
			get {
				if (GET_VIDEO_CAPTURE_DEVICE_jfieldId == IntPtr.Zero)
					GET_VIDEO_CAPTURE_DEVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_VIDEO_CAPTURE_DEVICE", "Lcom/addlive/impl/ADLNativeWrapperImpl$MethodName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GET_VIDEO_CAPTURE_DEVICE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.MethodName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID of the GET_VIDEO_CAPTURE_DEVICE_NAMES constant, cached after the first read.
		/// </summary>
		static IntPtr GET_VIDEO_CAPTURE_DEVICE_NAMES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.MethodName']/field[@name='GET_VIDEO_CAPTURE_DEVICE_NAMES']"
		[global::Android.Runtime.Register ("GET_VIDEO_CAPTURE_DEVICE_NAMES")]
		public static global::AddLive.Impl.ADLNativeWrapperImpl.MethodName GetVideoCaptureDeviceNames {
			// Same lookup and wrapping as the other constants. Only the field name differs.
			get {
				if (GET_VIDEO_CAPTURE_DEVICE_NAMES_jfieldId == IntPtr.Zero)
					GET_VIDEO_CAPTURE_DEVICE_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_VIDEO_CAPTURE_DEVICE_NAMES", "Lcom/addlive/impl/ADLNativeWrapperImpl$MethodName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GET_VIDEO_CAPTURE_DEVICE_NAMES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.MethodName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID of the SET_PROPERTY constant, cached after the first read.
		/// </summary>
		static IntPtr SET_PROPERTY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.MethodName']/field[@name='SET_PROPERTY']"
		[global::Android.Runtime.Register ("SET_PROPERTY")]
		public static global::AddLive.Impl.ADLNativeWrapperImpl.MethodName SetProperty {
			// Fetches SET_PROPERTY from the Java class on every read, using the cached field ID.
			get {
				if (SET_PROPERTY_jfieldId == IntPtr.Zero)
					SET_PROPERTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_PROPERTY", "Lcom/addlive/impl/ADLNativeWrapperImpl$MethodName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SET_PROPERTY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.MethodName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID of the SET_VIDEO_CAPTURE_DEVICE constant, cached after the first read.
		/// </summary>
		static IntPtr SET_VIDEO_CAPTURE_DEVICE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.MethodName']/field[@name='SET_VIDEO_CAPTURE_DEVICE']"
		[global::Android.Runtime.Register ("SET_VIDEO_CAPTURE_DEVICE")]
		public static global::AddLive.Impl.ADLNativeWrapperImpl.MethodName SetVideoCaptureDevice {
			// Same pattern as the other constants: lazy field ID, then a fresh static field read
			// that is wrapped with TransferLocalRef.
			get {
				if (SET_VIDEO_CAPTURE_DEVICE_jfieldId == IntPtr.Zero)
					SET_VIDEO_CAPTURE_DEVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_VIDEO_CAPTURE_DEVICE", "Lcom/addlive/impl/ADLNativeWrapperImpl$MethodName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SET_VIDEO_CAPTURE_DEVICE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.MethodName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID of the STOP_LOCAL_VIDEO constant, cached after the first read.
		/// </summary>
		static IntPtr STOP_LOCAL_VIDEO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.MethodName']/field[@name='STOP_LOCAL_VIDEO']"
		[global::Android.Runtime.Register ("STOP_LOCAL_VIDEO")]
		public static global::AddLive.Impl.ADLNativeWrapperImpl.MethodName StopLocalVideo {
			// Fetches STOP_LOCAL_VIDEO on every read. The field ID lookup happens only once.
			get {
				if (STOP_LOCAL_VIDEO_jfieldId == IntPtr.Zero)
					STOP_LOCAL_VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOP_LOCAL_VIDEO", "Lcom/addlive/impl/ADLNativeWrapperImpl$MethodName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STOP_LOCAL_VIDEO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.MethodName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID of the UNKNOWN constant, cached after the first read.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.MethodName']/field[@name='UNKNOWN']"
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::AddLive.Impl.ADLNativeWrapperImpl.MethodName Unknown {
			// Reads UNKNOWN in the same way as the other constants of this enum.
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/addlive/impl/ADLNativeWrapperImpl$MethodName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.MethodName> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Finds the enum class by its nested JNI name and stores the handle, which all the
		/// constant getters share.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/ADLNativeWrapperImpl$MethodName", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold values for the enum wrapper. Its getters read static fields, so they make no
		/// virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This type is sealed, so GetType() always equals ThresholdType here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ADLNativeWrapperImpl.MethodName); }
		}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLNativeWrapperImpl.ResultTask']"
	[global::Android.Runtime.Register ("com/addlive/impl/ADLNativeWrapperImpl$ResultTask", DoNotGenerateAcw=true)]
	public class ResultTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// JNI class cache for ResultTask, separate from EventTask and from the outer class.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// The only constructor, and protected, as in EventTask: a ResultTask wrapper comes from an
		/// existing handle or from a derived type.
		/// </summary>
		protected ResultTask (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) 
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Finds the nested ResultTask class by its JNI name and caches it in java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/ADLNativeWrapperImpl$ResultTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType control the dispatch choice for Run, as in EventTask.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADLNativeWrapperImpl.ResultTask); }
		}
		/// <summary>
		/// Holds the delegate for Java calls to run on ResultTask subclasses. It is created on
		/// first request and then reused.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Handles Java calls to run. It finds the managed ResultTask for the Java this and calls
		/// Run, which may be overridden.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ADLNativeWrapperImpl.ResultTask __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLNativeWrapperImpl.ResultTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		static IntPtr id_ctor_Lcom_addlive_impl_ADLNativeWrapperImpl_Ljava_lang_String_;
		/// <summary>
		/// Binds Run to the Java run method and names GetRunHandler as the source of the callback
		/// delegate.
		/// </summary>
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// The run method ID is looked up against ResultTask's class on the first call and
			// cached.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {

				// The exact type calls run virtually. A subclass calls this class's Java run
				// non-virtually so that its override is not entered again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			} finally {
			}
		}

	}
	}
}
