/*
 * Binds a Java library's com.addlive.impl types into managed code through JNI. The invoker wraps a
 * Java object that implements ADLNativeWrapper and works in two directions. Its public members
 * look up a Java method ID once, cache it per instance, and call that method on Handle. Its static
 * n_ methods take calls coming from Java, find the managed object behind the JNI handle, and
 * forward to the matching interface member; each Get...Handler method builds the delegate for one
 * of them once and caches it. Log, RuntimeConfig and ServiceEvent wrap Java classes whose class
 * reference is looked up on first use; RuntimeConfig exposes a Java static int field as a
 * property, and ServiceEvent reads an event name and its JSON parameters.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using AddLive;


using System.Collections;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace AddLive.Impl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.addlive.impl']/interface[@name='ADLNativeWrapper']"
	[Register ("com/addlive/impl/ADLNativeWrapper", DoNotGenerateAcw=true)]
	internal partial class IADLNativeWrapperInvoker : Java.Lang.Object, global::AddLive.Impl.IADLNativeWrapper {
		/// <summary>
		/// Looked up once, when the type is first initialized, and used only by Validate to check
		/// that a handle really implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/impl/ADLNativeWrapper");

		/// <summary>
		/// Holds the runtime class of the wrapped object, which may be any class that implements
		/// the interface. Method IDs are looked up against it, so the id_ fields below are per
		/// instance, not static. The constructor takes this global reference and Dispose releases
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, creating one if needed; transfer states whether
		/// the caller's JNI reference now belongs to the wrapper.
		/// </summary>
		public static IADLNativeWrapper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IADLNativeWrapper> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, before the base class stores the
		/// handle. An object that does not implement the interface therefore fails with an
		/// InvalidCastException naming its real Java class, and no class reference is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.addlive.impl.ADLNativeWrapper"));
			return handle;
		}

		/// <summary>
		/// The global class reference is not released automatically, so it is deleted here. Setting
		/// the field to zero makes a second Dispose skip the delete, and the base class is disposed
		/// only after that.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IADLNativeWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference for the object's lifetime.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps local reference slots from piling up when many invokers are created.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor, not the interface, so the
		/// runtime sees the wrapped object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IADLNativeWrapperInvoker); }
		}

		/// <summary>
		/// The cached delegate is shared by every instance, because the static n_ method receives
		/// the target object as a JNI handle.
		/// </summary>
		static Delegate cb_getActiveConnections;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request only; every later request returns the same one.
		/// </summary>
		static Delegate GetGetActiveConnectionsHandler ()
		{
			if (cb_getActiveConnections == null)
				cb_getActiveConnections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveConnections);
			return cb_getActiveConnections;
		}

		/// <summary>
		/// Runs when Java calls getActiveConnections. DoNotTransfer leaves native__this owned by
		/// the JNI caller, and the managed dictionary goes back as a new local java.util.Map
		/// reference that the Java side receives.
		/// </summary>
		static IntPtr n_GetActiveConnections (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, global::AddLive.IMediaConnection>.ToLocalJniHandle (__this.ActiveConnections);
		}
#pragma warning restore 0169

		IntPtr id_getActiveConnections;
		/// <summary>
		/// Reads the Java object's map of connections, keyed by string.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string, global::AddLive.IMediaConnection> ActiveConnections {
			get {
				// The method ID is looked up once per instance, against this instance's concrete
				// class.
				if (id_getActiveConnections == IntPtr.Zero)
					id_getActiveConnections = JNIEnv.GetMethodID (class_ref, "getActiveConnections", "()Ljava/util/Map;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// dictionary wrapper, which then owns deleting it.
				return JavaDictionary<string, global::AddLive.IMediaConnection>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getActiveConnections), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to addServiceListener; built once and shared by all instances.
		/// </summary>
		static Delegate cb_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;
#pragma warning disable 0169
		static Delegate GetAddServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_Handler ()
		{
			if (cb_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ == null)
				cb_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_);
			return cb_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;
		}

		/// <summary>
		/// Both the target and the listener handle belong to the Java caller, so both are looked up
		/// with DoNotTransfer and no reference is deleted here.
		/// </summary>
		static void n_AddServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IAddLiveServiceListener p0 = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the listener to the managed implementation as-is, including null if the handle
			// was zero and lookup yields none.
			__this.AddServiceListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;

		static Delegate cb_draw_Lcom_addlive_service_DrawRequest_;
#pragma warning disable 0169
		static Delegate GetDraw_Lcom_addlive_service_DrawRequest_Handler ()
		{
			if (cb_draw_Lcom_addlive_service_DrawRequest_ == null)
				cb_draw_Lcom_addlive_service_DrawRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Lcom_addlive_service_DrawRequest_);
			return cb_draw_Lcom_addlive_service_DrawRequest_;
		}

		/// <summary>
		/// Forwards a Java draw call with its request object to the managed Draw, again without
		/// taking ownership of either handle.
		/// </summary>
		static void n_Draw_Lcom_addlive_service_DrawRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALDrawRequest p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALDrawRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0);
		}
#pragma warning restore 0169

		IntPtr id_draw_Lcom_addlive_service_DrawRequest_;

		static Delegate cb_initCamOnNative;
#pragma warning disable 0169
		static Delegate GetInitCamOnNativeHandler ()
		{
			if (cb_initCamOnNative == null)
				cb_initCamOnNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitCamOnNative);
			return cb_initCamOnNative;
		}

		/// <summary>
		/// Forwards a no-argument Java call to the managed InitCamOnNative.
		/// </summary>
		static void n_InitCamOnNative (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitCamOnNative ();
		}
#pragma warning restore 0169

		IntPtr id_initCamOnNative;
		/// <summary>
		/// Calls the Java initCamOnNative on the wrapped object; "()V" selects the overload that
		/// takes no arguments and returns nothing.
		/// </summary>
		public unsafe void InitCamOnNative ()
		{
			if (id_initCamOnNative == IntPtr.Zero)
				id_initCamOnNative = JNIEnv.GetMethodID (class_ref, "initCamOnNative", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_initCamOnNative);
		}

		static Delegate cb_initPlatform;
#pragma warning disable 0169
		static Delegate GetInitPlatformHandler ()
		{
			if (cb_initPlatform == null)
				cb_initPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_InitPlatform);
			return cb_initPlatform;
		}

		/// <summary>
		/// The int from the managed InitPlatform goes back to Java unchanged.
		/// </summary>
		static int n_InitPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitPlatform ();
		}
#pragma warning restore 0169

		IntPtr id_initPlatform;
		/// <summary>
		/// Calls the Java initPlatform and returns its int result unchanged; this binding does not
		/// interpret the value.
		/// </summary>
		public unsafe int InitPlatform ()
		{
			if (id_initPlatform == IntPtr.Zero)
				id_initPlatform = JNIEnv.GetMethodID (class_ref, "initPlatform", "()I");
			return JNIEnv.CallIntMethod (Handle, id_initPlatform);
		}

		static Delegate cb_releasePlatform;
#pragma warning disable 0169
		static Delegate GetReleasePlatformHandler ()
		{
			if (cb_releasePlatform == null)
				cb_releasePlatform = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleasePlatform);
			return cb_releasePlatform;
		}

		/// <summary>
		/// Forwards a Java releasePlatform call to the managed implementation.
		/// </summary>
		static void n_ReleasePlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleasePlatform ();
		}
#pragma warning restore 0169

		IntPtr id_releasePlatform;
		/// <summary>
		/// Calls the Java releasePlatform on the wrapped object, looking up the method ID only on
		/// the first call.
		/// </summary>
		public unsafe void ReleasePlatform ()
		{
			if (id_releasePlatform == IntPtr.Zero)
				id_releasePlatform = JNIEnv.GetMethodID (class_ref, "releasePlatform", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_releasePlatform);
		}

		static Delegate cb_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;
#pragma warning disable 0169
		static Delegate GetRemoveServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ == null)
				cb_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_);
			return cb_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;
		}

		/// <summary>
		/// Same handle rules as n_AddServiceListener: the listener is looked up without taking
		/// ownership, then passed on for removal.
		/// </summary>
		static void n_RemoveServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IAddLiveServiceListener p0 = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_;

		static Delegate cb_renderSink_Lcom_addlive_service_RenderRequest_;
#pragma warning disable 0169
		static Delegate GetRenderSink_Lcom_addlive_service_RenderRequest_Handler ()
		{
			if (cb_renderSink_Lcom_addlive_service_RenderRequest_ == null)
				cb_renderSink_Lcom_addlive_service_RenderRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_RenderSink_Lcom_addlive_service_RenderRequest_);
			return cb_renderSink_Lcom_addlive_service_RenderRequest_;
		}

		/// <summary>
		/// Wraps the render request, calls the managed RenderSink and returns its int result to
		/// Java unchanged.
		/// </summary>
		static int n_RenderSink_Lcom_addlive_service_RenderRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALRenderRequest p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALRenderRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RenderSink (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_renderSink_Lcom_addlive_service_RenderRequest_;

		static Delegate cb_reportDisconnect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportDisconnect_Ljava_lang_String_Handler ()
		{
			if (cb_reportDisconnect_Ljava_lang_String_ == null)
				cb_reportDisconnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReportDisconnect_Ljava_lang_String_);
			return cb_reportDisconnect_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking its reference, then
		/// forwards it as the disconnect reason.
		/// </summary>
		static void n_ReportDisconnect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportDisconnect (p0);
		}
#pragma warning restore 0169

		IntPtr id_reportDisconnect_Ljava_lang_String_;

		static Delegate cb_setAudioPublishingState_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAudioPublishingState_ZLjava_lang_String_Handler ()
		{
			if (cb_setAudioPublishingState_ZLjava_lang_String_ == null)
				cb_setAudioPublishingState_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetAudioPublishingState_ZLjava_lang_String_);
			return cb_setAudioPublishingState_ZLjava_lang_String_;
		}

		/// <summary>
		/// The delegate type fixes the argument order as in the Java signature
		/// "(ZLjava/lang/String;)": the bool comes first, then the string handle converted to a
		/// managed string.
		/// </summary>
		static void n_SetAudioPublishingState_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioPublishingState (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setAudioPublishingState_ZLjava_lang_String_;

		static Delegate cb_setLoudSpeaker_Z;
#pragma warning disable 0169
		static Delegate GetSetLoudSpeaker_ZHandler ()
		{
			if (cb_setLoudSpeaker_Z == null)
				cb_setLoudSpeaker_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoudSpeaker_Z);
			return cb_setLoudSpeaker_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshaled to a bool by the delegate type and is
		/// forwarded unchanged.
		/// </summary>
		static void n_SetLoudSpeaker_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLoudSpeaker (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLoudSpeaker_Z;

		static Delegate cb_stopRender_I;
#pragma warning disable 0169
		static Delegate GetStopRender_IHandler ()
		{
			if (cb_stopRender_I == null)
				cb_stopRender_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StopRender_I);
			return cb_stopRender_I;
		}

		/// <summary>
		/// The int argument is passed through to StopRender unchanged.
		/// </summary>
		static void n_StopRender_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRender (p0);
		}
#pragma warning restore 0169

		IntPtr id_stopRender_I;

		static Delegate cb_updateAudioSettings;
#pragma warning disable 0169
		static Delegate GetUpdateAudioSettingsHandler ()
		{
			if (cb_updateAudioSettings == null)
				cb_updateAudioSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateAudioSettings);
			return cb_updateAudioSettings;
		}

		/// <summary>
		/// Forwards a Java updateAudioSettings call to the managed implementation.
		/// </summary>
		static void n_UpdateAudioSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.IADLNativeWrapper __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.IADLNativeWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAudioSettings ();
		}
#pragma warning restore 0169

		IntPtr id_updateAudioSettings;
		/// <summary>
		/// Calls the Java updateAudioSettings on the wrapped object, with the method ID cached
		/// after the first call.
		/// </summary>
		public unsafe void UpdateAudioSettings ()
		{
			if (id_updateAudioSettings == IntPtr.Zero)
				id_updateAudioSettings = JNIEnv.GetMethodID (class_ref, "updateAudioSettings", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_updateAudioSettings);
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='Log']"
	[global::Android.Runtime.RegisterAttribute ("com/addlive/impl/Log", DoNotGenerateAcw=true)]
	public partial class Log : global::Java.Lang.Object {
		/// <summary>
		/// Stores the resolved Java class. `new` hides the base class's field, so each bound class
		/// keeps its own.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// This FindClass overload looks the class up only while java_class_handle is still
				// zero, so the name is resolved on first access and reused after that.
				return JNIEnv.FindClass ("com/addlive/impl/Log", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Log); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// states who owns javaReference.
		/// </summary>
		protected Log (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.addlive.impl']/class[@name='Log']/constructor[@name='Log' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Log ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			try {
				// A nonzero Handle means a Java object is already attached to this instance, so no
				// second one is created.
				if (Handle != IntPtr.Zero)
					return;
	
				// A managed subclass is built from its own type, so the Java object created is the
				// subclass's callable wrapper rather than plain com.addlive.impl.Log, and
				// Java-side calls reach the managed overrides.
				if (GetType () != typeof (Log)) {
					// Allocation and constructor call are split, and SetHandle sits between them,
					// so the new Java object is bound to this managed instance before its Java
					// constructor runs.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue [] {}), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue [] {
					});
					return;
				}
	
				// "<init>" with "()V" is the JNI name of the no-argument constructor; its ID is
				// cached in a static, so all instances share it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to
				// SetHandle, which takes over deleting it.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, now that Handle refers
				// to it.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;
		static IntPtr id_d_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_d_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_e_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_e_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_i_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_i_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_println_ILjava_lang_String_Ljava_lang_String_;
		static IntPtr id_setEnabled_Z;
		static IntPtr id_v_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_v_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_w_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_w_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_w_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_wtf_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_wtf_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_wtf_Ljava_lang_String_Ljava_lang_Throwable_;
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='RuntimeConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/addlive/impl/RuntimeConfig", DoNotGenerateAcw=true)]
	public class RuntimeConfig : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Same lazy lookup as in Log; the class name is resolved only while java_class_handle is
		/// zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/RuntimeConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RuntimeConfig); }
		}

		protected RuntimeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.addlive.impl']/class[@name='RuntimeConfig']/constructor[@name='RuntimeConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RuntimeConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			try {
				// Returns early when a Java object is already attached, as happens when the
				// runtime builds the wrapper around an existing instance.
				if (Handle != IntPtr.Zero)
					return;
	
				// Same subclass check as in Log: without it a managed subclass would be backed by
				// a plain com.addlive.impl.RuntimeConfig object, and Java would never reach its
				// overrides.
				if (GetType () != typeof (RuntimeConfig)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue [] {}), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue [] {
					});
					return;
				}
	
				// Uses the static constructor ID, looked up on first use and then shared by all
				// instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Static field ID for AUDIO_STREAM_TYPE, looked up by whichever accessor runs first and
		/// reused by both.
		/// </summary>
		static IntPtr AUDIO_STREAM_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.impl']/class[@name='RuntimeConfig']/field[@name='AUDIO_STREAM_TYPE']"
		[Register ("AUDIO_STREAM_TYPE")]
		public static int AudioStreamType {
			get {
				// The "I" signature means the Java field must be an int; a field of another type
				// would not be found under this signature.
				if (AUDIO_STREAM_TYPE_jfieldId == IntPtr.Zero)
					AUDIO_STREAM_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUDIO_STREAM_TYPE", "I");
				return JNIEnv.GetStaticIntField (class_ref, AUDIO_STREAM_TYPE_jfieldId);
			}
			set {
				if (AUDIO_STREAM_TYPE_jfieldId == IntPtr.Zero)
					AUDIO_STREAM_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUDIO_STREAM_TYPE", "I");
				try {
				// Writes the value straight into the Java class's static field; nothing is kept on
				// the managed side.
				JNIEnv.SetStaticField (class_ref, AUDIO_STREAM_TYPE_jfieldId, value);
				} finally {
				}
			}
		}
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ServiceEvent']"
	[global::Android.Runtime.RegisterAttribute ("com/addlive/impl/ServiceEvent", DoNotGenerateAcw=true)]
	public partial class ServiceEvent : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/ServiceEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceEvent); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java ServiceEvent; transfer states who owns the
		/// reference.
		/// </summary>
		protected ServiceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;



		static Delegate cb_getEvent;
		static Delegate GetGetEventHandler ()
		{
			if (cb_getEvent == null)
				cb_getEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEvent);
			return cb_getEvent;
		}

		/// <summary>
		/// Runs when Java calls getEvent on an object backed by a managed subclass. The managed
		/// string goes back as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ServiceEvent __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ServiceEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Event);
		}

		static IntPtr id_getEvent;
		/// <summary>
		/// Virtual so a managed subclass can override it; Java calls then reach the override
		/// through GetGetEventHandler, the handler named in the Register attribute.
		/// </summary>
		public virtual unsafe string Event {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ServiceEvent']/method[@name='getEvent' and count(parameter)=0]"
			[Register ("getEvent", "()Ljava/lang/String;", "GetGetEventHandler")]
			get {
				if (id_getEvent == IntPtr.Zero)
					id_getEvent = JNIEnv.GetMethodID (class_ref, "getEvent", "()Ljava/lang/String;");
				try {

					// On an exact ServiceEvent a normal virtual call is enough. On a managed
					// subclass the call is made nonvirtually against ThresholdClass, so base.Event
					// in an override runs the Java implementation. A virtual call would go back
					// through Java into the override and repeat without end.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEvent), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEvent", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getParams;
		static Delegate GetGetParamsHandler ()
		{
			if (cb_getParams == null)
				cb_getParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParams);
			return cb_getParams;
		}

		/// <summary>
		/// Returns the managed Params to a Java caller. ToLocalJniHandle gives a new local
		/// reference to the same JSONObject, or zero when it is null.
		/// </summary>
		static IntPtr n_GetParams (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ServiceEvent __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ServiceEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Params);
		}

		static IntPtr id_getParams;
		/// <summary>
		/// Virtual with the same dispatch rules as Event: Java callers reach managed overrides, and
		/// overrides can call base without recursion.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject Params {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ServiceEvent']/method[@name='getParams' and count(parameter)=0]"
			[Register ("getParams", "()Lorg/json/JSONObject;", "GetGetParamsHandler")]
			get {
				if (id_getParams == IntPtr.Zero)
					id_getParams = JNIEnv.GetMethodID (class_ref, "getParams", "()Lorg/json/JSONObject;");
				try {

					// Exact type uses the cached method ID; a managed subclass calls the
					// ThresholdClass implementation nonvirtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getParams), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParams", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
