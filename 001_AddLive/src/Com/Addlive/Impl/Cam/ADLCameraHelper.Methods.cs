// Managed-to-Java members of ADLCameraHelper that its Java-to-managed handlers call, in the generator's style.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Addlive.Impl.Cam {

	public partial class ADLCameraHelper {

		/// <summary>
		/// The call is virtual when the object is exactly ADLCameraHelper. For a managed subclass
		/// it goes non-virtually to the Java configure, so a C# override that calls base does not
		/// come back into itself through Java dispatch. The non-virtual method ID is looked up
		/// again on each such call.
		/// </summary>
		[Register ("configure", "(Ljava/util/concurrent/CountDownLatch;)V", "GetConfigure_Ljava_util_concurrent_CountDownLatch_Handler")]
		public virtual unsafe void Configure (global::Java.Util.Concurrent.CountDownLatch p0)
		{
			if (id_configure_Ljava_util_concurrent_CountDownLatch_ == IntPtr.Zero)
				id_configure_Ljava_util_concurrent_CountDownLatch_ = JNIEnv.GetMethodID (class_ref, "configure", "(Ljava/util/concurrent/CountDownLatch;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_configure_Ljava_util_concurrent_CountDownLatch_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configure", "(Ljava/util/concurrent/CountDownLatch;)V"), __args);
		}

		/// <summary>
		/// The task is passed as its Java reference. A managed ICamTask implementation is passed as
		/// the Java peer that stands for it.
		/// </summary>
		[Register ("doOnCam", "(Lcom/addlive/impl/cam/ADLCameraHelper$CamTask;)V", "GetDoOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_Handler")]
		public virtual unsafe void DoOnCam (global::Com.Addlive.Impl.Cam.ADLCameraHelper.ICamTask p0)
		{
			if (id_doOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_ == IntPtr.Zero)
				id_doOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_ = JNIEnv.GetMethodID (class_ref, "doOnCam", "(Lcom/addlive/impl/cam/ADLCameraHelper$CamTask;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doOnCam_Lcom_addlive_impl_cam_ADLCameraHelper_CamTask_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doOnCam", "(Lcom/addlive/impl/cam/ADLCameraHelper$CamTask;)V"), __args);
		}

		/// <summary>
		/// The managed list is copied into a new Java list whose local reference is deleted in
		/// finally. The Java int[] result is copied into a managed int[], and GetArray releases the
		/// returned reference.
		/// </summary>
		[Register ("getFrameRateRange", "(Ljava/util/List;I)[I", "GetGetFrameRateRange_Ljava_util_List_IHandler")]
		public virtual unsafe int[] GetFrameRateRange (IList<int[]> p0, int p1)
		{
			if (id_getFrameRateRange_Ljava_util_List_I == IntPtr.Zero)
				id_getFrameRateRange_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "getFrameRateRange", "(Ljava/util/List;I)[I");
			IntPtr native_p0 = global::Android.Runtime.JavaList<int[]>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getFrameRateRange_Ljava_util_List_I, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrameRateRange", "(Ljava/util/List;I)[I"), __args), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A bool goes in and an int comes back, both by value, so there is nothing to clean up.
		/// </summary>
		[Register ("getOrientation", "(Z)I", "GetGetOrientation_ZHandler")]
		public virtual unsafe int GetOrientation (bool p0)
		{
			if (id_getOrientation_Z == IntPtr.Zero)
				id_getOrientation_Z = JNIEnv.GetMethodID (class_ref, "getOrientation", "(Z)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getOrientation_Z, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrientation", "(Z)I"), __args);
		}

		/// <summary>
		/// p0 is copied into a new Java byte array before the call.
		/// </summary>
		[Register ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
		public virtual unsafe void OnPreviewFrame (byte[] p0, global::Android.Hardware.Camera p1)
		{
			if (id_onPreviewFrame_arrayBLandroid_hardware_Camera_ == IntPtr.Zero)
				id_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "onPreviewFrame", "([BLandroid/hardware/Camera;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPreviewFrame_arrayBLandroid_hardware_Camera_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreviewFrame", "([BLandroid/hardware/Camera;)V"), __args);
			} finally {
				// After the call, the Java array is copied back into p0, so writes made on the
				// Java side show up in the caller's buffer. The copy-back and the delete happen
				// only for a non-null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Both strings become local references that are deleted in finally, after the int result
		/// has been taken from the call.
		/// </summary>
		[Register ("processProperty", "(Ljava/lang/String;Ljava/lang/String;)I", "GetProcessProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int ProcessProperty (string p0, string p1)
		{
			if (id_processProperty_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_processProperty_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processProperty", "(Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_processProperty_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processProperty", "(Ljava/lang/String;Ljava/lang/String;)I"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
