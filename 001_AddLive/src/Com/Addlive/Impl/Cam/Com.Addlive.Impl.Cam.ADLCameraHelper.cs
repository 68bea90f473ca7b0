/*
 * Binds a Java camera class that derives from HandlerThread and receives camera preview callbacks,
 * and lets managed subclasses override its methods. Every bound Java method has two paths. Calls
 * from managed code use a cached method ID and dispatch virtually for this exact type but
 * non-virtually for subclasses. Calls from Java arrive through a static n_ method, which finds the
 * managed peer and calls the virtual member. That n_ method is reached through a delegate built
 * once by the handler factory named in the member's Register attribute. The nested ICamTask
 * interface and its invoker let Java CamTask objects be used as managed interfaces.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Hardware;
using AddLive;

namespace Com.Addlive.Impl.Cam
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl.cam']/class[@name='ADLCameraHelper']"
	[global::Android.Runtime.Register ("com/addlive/impl/cam/ADLCameraHelper", DoNotGenerateAcw=true)]
	public partial class ADLCameraHelper : global::Android.OS.HandlerThread, global::Android.Hardware.Camera.IPreviewCallback {
		/// <summary>
		/// The new modifier hides the same-named static of the HandlerThread binding, so this class
		/// keeps its own cached class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/cam/ADLCameraHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Also serves as the class for the non-virtual calls made when the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ADLCameraHelper); }
		}

		// This is for derived types that need to call their peers directly, instead of
		// virtually. This is an optimization, and also allows the semantics to be correct:
		// a constructor, such as Foo () { SetHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "method", "()V"))); }
		// needs Java virtual dispatch to occur (i.e. if there are 2 overloads of SetHandle in Java, the
		// "most derived" SetHandle method should be called at runtime)
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Correctness", "EnsureLocalDisposalRule")]
		protected ADLCameraHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// Each cb_ field keeps the delegate that was handed to native code, so the garbage
		/// collector cannot collect it while Java may still call it. Each id_ field caches a method
		/// ID for calls from managed code to Java.
		/// </summary>
		static Delegate cb_getCameraDevices;
		static IntPtr id_getCameraDevices;
		static Delegate cb_getDevice;
		static Delegate cb_setDevice_Ljava_lang_String_;
		static IntPtr id_getDevice;
		static IntPtr id_setDevice_Ljava_lang_String_;
		static Delegate cb_getHeight;
		static IntPtr id_getHeight;
		static Delegate cb_isCamWorking;
		static IntPtr id_isCamWorking;
		/// <summary>
		/// SelectedCam is static, so it has a method ID but no cb_ delegate in this class.
		/// </summary>
		static IntPtr id_getSelectedCam;
		static IntPtr id_setSelectedCam_Ljava_lang_String_;
		static Delegate cb_getWidth;
		static IntPtr id_getWidth;
		static Delegate cb_checkHardware;
		static IntPtr id_checkHardware;
		static Delegate cb_configure_Ljava_util_concurrent_CountDownLatch_;
		static IntPtr id_configure_Ljava_util_concurrent_CountDownLatch_;
		static Delegate cb_dispose;
		static IntPtr id_dispose;
		static Delegate cb_doOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_;
		static IntPtr id_doOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_;
		static Delegate cb_getFrameRateRange_Ljava_util_List_I;
		static IntPtr id_getFrameRateRange_Ljava_util_List_I;
		static Delegate cb_getOrientation_Z;
		static IntPtr id_getOrientation_Z;
		static Delegate cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		static IntPtr id_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		static Delegate cb_processProperty_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_processProperty_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_stopCam;
		static IntPtr id_stopCam;

		static IntPtr id_ctor_Landroid_content_Context_Lcom_addlive_impl_cb_ADLInjectFrameCb_Lcom_addlive_impl_cam_CaptureConfig_;
		/// <summary>
		/// Each handler factory builds its delegate on the first request and returns the same one
		/// afterwards. JNINativeWrapper.CreateDelegate wraps it so that a managed exception is
		/// passed back to Java instead of unwinding through native frames.
		/// </summary>
		static Delegate GetGetCameraDevicesHandler ()
		{
			if (cb_getCameraDevices == null)
				cb_getCameraDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraDevices);
			return cb_getCameraDevices;
		}

		static IntPtr n_GetCameraDevices (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds the managed peer of the calling Java object without taking over
			// the caller's reference. The virtual member then runs, either a subclass override or
			// the binding that calls back into Java.
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a new Java list local reference, which Java receives
			// as the return value.
			return JavaList<global::AddLive.ALDevice>.ToLocalJniHandle (__this.CameraDevices);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::AddLive.ALDevice> CameraDevices {
			[Register ("getCameraDevices", "()Ljava/util/List;", "GetGetCameraDevicesHandler")]
			get {
				if (id_getCameraDevices == IntPtr.Zero)
					id_getCameraDevices = JNIEnv.GetMethodID (class_ref, "getCameraDevices", "()Ljava/util/List;");
				try {

					// Exact type means a virtual call. For a managed subclass the call is
					// non-virtual on ADLCameraHelper's class, so an override that calls base
					// reaches the Java method instead of itself.
					if (GetType () == ThresholdType)
						return JavaList<global::AddLive.ALDevice>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCameraDevices), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::AddLive.ALDevice>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCameraDevices", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetDeviceHandler ()
		{
			if (cb_getDevice == null)
				cb_getDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDevice);
			return cb_getDevice;
		}

		static IntPtr n_GetDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string holding the managed Device value; Java receives it as the
			// method result.
			return JNIEnv.NewString (__this.Device);
		}

		static Delegate GetSetDevice_Ljava_lang_String_Handler ()
		{
			if (cb_setDevice_Ljava_lang_String_ == null)
				cb_setDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDevice_Ljava_lang_String_);
			return cb_setDevice_Ljava_lang_String_;
		}

		static void n_SetDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer reads the argument string without deleting its reference, which
			// belongs to the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Device = p0;
		}

		public virtual unsafe string Device {
			[Register ("getDevice", "()Ljava/lang/String;", "GetGetDeviceHandler")]
			get {
				if (id_getDevice == IntPtr.Zero)
					id_getDevice = JNIEnv.GetMethodID (class_ref, "getDevice", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDevice), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDevice", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDevice", "(Ljava/lang/String;)V", "GetSetDevice_Ljava_lang_String_Handler")]
			set {
				if (id_setDevice_Ljava_lang_String_ == IntPtr.Zero)
					id_setDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDevice", "(Ljava/lang/String;)V");
				// The setter's string reference is deleted in finally on both the virtual and the
				// non-virtual path.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDevice_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDevice", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Height and Width return ints by value in both directions, so their handlers only look up
		/// the peer and read the property.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
				} finally {
				}
			}
		}

		static Delegate GetIsCamWorkingHandler ()
		{
			if (cb_isCamWorking == null)
				cb_isCamWorking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCamWorking);
			return cb_isCamWorking;
		}

		/// <summary>
		/// Java asking whether the camera is working is answered by the managed IsCamWorking, which
		/// a subclass may override.
		/// </summary>
		static bool n_IsCamWorking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCamWorking;
		}

		public virtual unsafe bool IsCamWorking {
			[Register ("isCamWorking", "()Z", "GetIsCamWorkingHandler")]
			get {
				if (id_isCamWorking == IntPtr.Zero)
					id_isCamWorking = JNIEnv.GetMethodID (class_ref, "isCamWorking", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isCamWorking);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isCamWorking", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Being static, SelectedCam is called on class_ref through a static method ID. There is no
		/// choice between virtual and non-virtual dispatch.
		/// </summary>
		public static unsafe string SelectedCam {
			[Register ("getSelectedCam", "()Ljava/lang/String;", "GetGetSelectedCamHandler")]
			get {
				if (id_getSelectedCam == IntPtr.Zero)
					id_getSelectedCam = JNIEnv.GetStaticMethodID (class_ref, "getSelectedCam", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSelectedCam), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getWidth);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
				} finally {
				}
			}
		}

		static Delegate GetCheckHardwareHandler ()
		{
			if (cb_checkHardware == null)
				cb_checkHardware = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckHardware);
			return cb_checkHardware;
		}

		/// <summary>
		/// CheckHardware, StopCam and Dispose take no arguments. Their handlers only resolve the
		/// peer and call the managed member.
		/// </summary>
		static void n_CheckHardware (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckHardware ();
		}

		[Register ("checkHardware", "()V", "GetCheckHardwareHandler")]
		public virtual unsafe void CheckHardware ()
		{
			if (id_checkHardware == IntPtr.Zero)
				id_checkHardware = JNIEnv.GetMethodID (class_ref, "checkHardware", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkHardware);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "checkHardware", "()V"));
			} finally {
			}
		}

		static Delegate GetConfigure_Ljava_util_concurrent_CountDownLatch_Handler ()
		{
			if (cb_configure_Ljava_util_concurrent_CountDownLatch_ == null)
				cb_configure_Ljava_util_concurrent_CountDownLatch_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Configure_Ljava_util_concurrent_CountDownLatch_);
			return cb_configure_Ljava_util_concurrent_CountDownLatch_;
		}

		static void n_Configure_Ljava_util_concurrent_CountDownLatch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The latch is wrapped with DoNotTransfer, so the caller keeps ownership of the
			// reference passed in.
			global::Java.Util.Concurrent.CountDownLatch p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.CountDownLatch> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Configure (p0);
		}

		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}

		/// <summary>
		/// This Dispose calls the Java dispose method, on the same two dispatch paths as the other
		/// bound methods.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dispose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
			} finally {
			}
		}

		static Delegate GetDoOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_Handler ()
		{
			if (cb_doOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_ == null)
				cb_doOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_);
			return cb_doOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_;
		}

		static void n_DoOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// When the Java task has no managed peer, GetObject wraps it in the invoker type named
			// in ICamTask's Register attribute.
			global::Com.Addlive.Impl.Cam.ADLCameraHelper.ICamTask p0 = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper.ICamTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoOnCam (p0);
		}
		/// <summary>
		/// AsyncResult is a nested Java class bound with only a protected handle constructor, so it
		/// is not created directly from outside.
		/// </summary>
		[global::Android.Runtime.Register ("com/addlive/impl/cam/ADLCameraHelper$AsyncResult", DoNotGenerateAcw=true)]
		public class AsyncResult : global::Java.Lang.Object {
			protected AsyncResult  (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		static Delegate GetGetFrameRateRange_Ljava_util_List_IHandler ()
		{
			if (cb_getFrameRateRange_Ljava_util_List_I == null)
				cb_getFrameRateRange_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetFrameRateRange_Ljava_util_List_I);
			return cb_getFrameRateRange_Ljava_util_List_I;
		}

		static IntPtr n_GetFrameRateRange_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<int[]> p0 = JavaList<int[]>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed int[] result is copied into a new Java int array, which becomes the
			// native method's return value.
			IntPtr __ret = JNIEnv.NewArray (__this.GetFrameRateRange (p0, p1));
			return __ret;
		}

		static Delegate GetGetOrientation_ZHandler ()
		{
			if (cb_getOrientation_Z == null)
				cb_getOrientation_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_GetOrientation_Z);
			return cb_getOrientation_Z;
		}

		static int n_GetOrientation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetOrientation (p0);
		}

		static Delegate GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler ()
		{
			if (cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ == null)
				cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPreviewFrame_arrayBLandroid_hardware_Camera_);
			return cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		}

		static void n_OnPreviewFrame_arrayBLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a managed array before the managed OnPreviewFrame
			// runs. Each preview frame is therefore copied once in each direction.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Hardware.Camera p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPreviewFrame (p0, p1);
			// The managed buffer is written back into the Java array, so changes made by an
			// override reach Java. This is skipped when the Java array was null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		static Delegate GetProcessProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_processProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_processProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ProcessProperty_Ljava_lang_String_Ljava_lang_String_);
			return cb_processProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		static int n_ProcessProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking ownership; the int result is returned directly
			// to Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ProcessProperty (p0, p1);
			return __ret;
		}

		static Delegate GetStopCamHandler ()
		{
			if (cb_stopCam == null)
				cb_stopCam = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopCam);
			return cb_stopCam;
		}

		static void n_StopCam (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Addlive.Impl.Cam.ADLCameraHelper __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopCam ();
		}

		[Register ("stopCam", "()V", "GetStopCamHandler")]
		public virtual unsafe void StopCam ()
		{
			if (id_stopCam == IntPtr.Zero)
				id_stopCam = JNIEnv.GetMethodID (class_ref, "stopCam", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopCam);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "stopCam", "()V"));
			} finally {
			}
		}
		[global::Android.Runtime.RegisterAttribute ("com/addlive/impl/cam/ADLCameraHelper$CamTask", DoNotGenerateAcw=true)]
		internal partial class ICamTaskInvoker : global::Java.Lang.Object, global::Com.Addlive.Impl.Cam.ADLCameraHelper.ICamTask {

			/// <summary>
			/// A per-instance global reference to the actual class of the wrapped Java object.
			/// Method IDs are looked up on that class, because any Java class may implement
			/// CamTask.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Validate runs in the base-constructor argument, so a handle that is not a CamTask
			/// raises InvalidCastException before the base takes it over.
			/// </summary>
			public ICamTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// that outlives this call, and the local one is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public static global::Com.Addlive.Impl.Cam.ADLCameraHelper.ICamTask GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper.ICamTask> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.addlive.impl.cam.ADLCameraHelper.CamTask"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and then zeroes it, so a second Dispose does not
			/// delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The CamTask interface class, used only by Validate's instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/impl/cam/ADLCameraHelper$CamTask");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ADLCameraHelper.ICamTaskInvoker); }
			}

			static Delegate cb_workOnCam_Landroid_hardware_Camera_;
			/// <summary>
			/// An instance field rather than static, because the ID is resolved against this
			/// invoker's own class_ref, which can differ between invokers.
			/// </summary>
			IntPtr id_workOnCam_Landroid_hardware_Camera_;

			static Delegate GetWorkOnCam_Landroid_hardware_Camera_Handler ()
			{
				if (cb_workOnCam_Landroid_hardware_Camera_ == null)
					cb_workOnCam_Landroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WorkOnCam_Landroid_hardware_Camera_);
				return cb_workOnCam_Landroid_hardware_Camera_;
			}

			/// <summary>
			/// Runs when Java calls workOnCam on the Java peer of a managed ICamTask
			/// implementation, forwarding the camera to it.
			/// </summary>
			static void n_WorkOnCam_Landroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Addlive.Impl.Cam.ADLCameraHelper.ICamTask __this = global::Java.Lang.Object.GetObject<global::Com.Addlive.Impl.Cam.ADLCameraHelper.ICamTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Hardware.Camera p0 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.WorkOnCam (p0);
			}

			/// <summary>
			/// Calls the wrapped object's workOnCam. There is only a virtual path, because the
			/// invoker stands for a Java implementation and has no managed subclass to guard
			/// against.
			/// </summary>
			public unsafe void WorkOnCam (global::Android.Hardware.Camera p0)
			{
				if (id_workOnCam_Landroid_hardware_Camera_ == IntPtr.Zero)
					id_workOnCam_Landroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "workOnCam", "(Landroid/hardware/Camera;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_workOnCam_Landroid_hardware_Camera_, __args);
			}
		}


		/// <summary>
		/// The third argument names the invoker type that wraps Java CamTask objects lacking a
		/// managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/addlive/impl/cam/ADLCameraHelper$CamTask", "", "Com.Addlive.Impl.Cam.ADLCameraHelper+ICamTaskInvoker")]
		public interface ICamTask : IJavaObject {

			/// <summary>
			/// The Register entry points at the handler factory on ICamTaskInvoker and at the
			/// assembly holding it. Java calls to workOnCam on a managed implementation are bound
			/// through it.
			/// </summary>
			[global::Android.Runtime.Register ("workOnCam", "(Landroid/hardware/Camera;)V", "GetWorkOnCam_Landroid_hardware_Camera_Handler:Com.Addlive.Impl.Cam.ADLCameraHelper+ICamTaskInvoker, Binding.AddLive.Android")]
			void WorkOnCam (global::Android.Hardware.Camera p0);

		}
	}
}
