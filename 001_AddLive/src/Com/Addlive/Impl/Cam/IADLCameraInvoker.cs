/*
 * Wraps a Java object of class com/addlive/impl/cam/ADLCamera so managed code can use it through
 * the IADLCamera interface. It also supplies the static callbacks that let Java code reach a
 * managed IADLCamera. Calls in the managed direction look up a JNI method ID on the instance's own
 * class reference the first time they are used, convert their arguments to JNI handles, invoke the
 * method and free any local references they made. Calls in the Java direction arrive at the n_
 * methods through delegates that the Get...Handler methods build once; each turns raw handles back
 * into managed values and forwards to the interface member. The class reference comes from the
 * constructor and is freed in Dispose(bool), so the method-ID lookups depend on it staying live
 * until then.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

using AddLive;

namespace Com.Addlive.Impl.Cam {
	[Register ("com/addlive/impl/cam/ADLCamera", DoNotGenerateAcw=true)]
	internal partial class IADLCameraInvoker : Java.Lang.Object, IADLCamera {
		/// <summary>
		/// Global class handle, resolved once when the type is first used; Validate tests every
		/// incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/impl/cam/ADLCamera");

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which may be a subclass
		/// of ADLCamera; every method ID below is looked up on it, and Dispose(bool) deletes it and
		/// resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject, which maps the handle to an IADLCamera under
		/// the given ownership transfer.
		/// </summary>
		public static IADLCamera GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <IADLCamera> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose object is not an ADLCamera is
		/// rejected with InvalidCastException before the base class takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "com.addlive.impl.cam.ADLCamera"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below keep a second Dispose(bool) from deleting the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Hands the base type the per-instance class reference, not the static java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IADLCameraInvoker); }
		}

		public IADLCameraInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IADLCameraInvoker.Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one so it
			// outlives this JNI frame, and then the local one is freed.
			IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			JNIEnv.DeleteLocalRef (class_ref);
		}

		static Delegate cb_getCameraDevices;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and cached in the static field, so later
		/// requests share one instance.
		/// </summary>
		static Delegate GetGetCameraDevicesHandler ()
		{
			if (cb_getCameraDevices == null)
				cb_getCameraDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraDevices);
			return cb_getCameraDevices;
		}

		static IntPtr n_GetCameraDevices (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handles belong to the incoming JNI call, so the managed
			// side must not release them.
			IADLCamera __this = global::Java.Lang.Object.GetObject<IADLCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new local JNI reference, which is returned to the
			// Java caller.
			return JavaList<global::AddLive.ALDevice>.ToLocalJniHandle (__this.CameraDevices);
		}
#pragma warning restore 0169

		IntPtr id_getCameraDevices;
		public IList<global::AddLive.ALDevice> CameraDevices {
			get {
				// A zero ID means it has not been looked up yet; the lookup happens once per
				// instance, and later calls reuse the ID.
				if (id_getCameraDevices == IntPtr.Zero)
					id_getCameraDevices = JNIEnv.GetMethodID (class_ref, "getCameraDevices", "()Ljava/util/List;");
				// TransferLocalRef gives the local reference returned by CallObjectMethod to the
				// list wrapper, which then owns its release.
				return JavaList<global::AddLive.ALDevice>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCameraDevices), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDevice;
#pragma warning disable 0169
		static Delegate GetGetDeviceHandler ()
		{
			if (cb_getDevice == null)
				cb_getDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDevice);
			return cb_getDevice;
		}

		static IntPtr n_GetDevice (IntPtr jnienv, IntPtr native__this)
		{
			IADLCamera __this = global::Java.Lang.Object.GetObject<IADLCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned string is a new local reference handed back to the Java caller.
			return JNIEnv.NewString (__this.Device);
		}
#pragma warning restore 0169

		static Delegate cb_setDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDevice_Ljava_lang_String_Handler ()
		{
			if (cb_setDevice_Ljava_lang_String_ == null)
				cb_setDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDevice_Ljava_lang_String_);
			return cb_setDevice_Ljava_lang_String_;
		}

		static void n_SetDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IADLCamera __this = global::Java.Lang.Object.GetObject<IADLCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Device = p0;
		}
#pragma warning restore 0169

		IntPtr id_getDevice;
		IntPtr id_setDevice_Ljava_lang_String_;
		public string Device {
			get {
				if (id_getDevice == IntPtr.Zero)
					id_getDevice = JNIEnv.GetMethodID (class_ref, "getDevice", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDevice), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setDevice_Ljava_lang_String_ == IntPtr.Zero)
					id_setDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDevice", "(Ljava/lang/String;)V");
				// The Java string is a local reference made only for this call and deleted right
				// after it, so repeated sets leave no local references behind.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDevice_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			IADLCamera __this = global::Java.Lang.Object.GetObject<IADLCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		/// <summary>
		/// Calls the Java dispose method on the wrapped object; it does not free class_ref, which
		/// only Dispose(bool) does.
		/// </summary>
		public void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_dispose);
		}

		static Delegate cb_processProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcessProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_processProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_processProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ProcessProperty_Ljava_lang_String_Ljava_lang_String_);
			return cb_processProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		static int n_ProcessProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IADLCamera __this = global::Java.Lang.Object.GetObject<IADLCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ProcessProperty (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_processProperty_Ljava_lang_String_Ljava_lang_String_;
		public int ProcessProperty (string p0, string p1)
		{
			if (id_processProperty_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_processProperty_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processProperty", "(Ljava/lang/String;Ljava/lang/String;)I");
			// Both arguments become local Java strings that are freed after the call; the int
			// result comes back unchanged.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_processProperty_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_start_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_lang_Object_Handler ()
		{
			if (cb_start_Ljava_lang_Object_ == null)
				cb_start_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_lang_Object_);
			return cb_start_Ljava_lang_Object_;
		}

		static void n_Start_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IADLCamera __this = global::Java.Lang.Object.GetObject<IADLCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument without taking ownership, because the JNI call still owns
			// native_p0.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		IntPtr id_start_Ljava_lang_Object_;
		public void Start (global::Java.Lang.Object p0)
		{
			if (id_start_Ljava_lang_Object_ == IntPtr.Zero)
				id_start_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/lang/Object;)V");
			// JValue is built from the managed object, so its existing handle is passed, and there
			// is no local reference to free here.
			JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_lang_Object_, new JValue (p0));
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			IADLCamera __this = global::Java.Lang.Object.GetObject<IADLCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stop);
		}
	}

}
