/*
 * Exposes the Java enum com/addlive/service/VideoCaptureDevice to C# through JNI. Each member
 * looks up its Java field or method ID on first use, caches it in a static IntPtr, and then calls
 * through class_ref, which caches the class handle the same way. Each local reference that comes
 * back is passed on with TransferLocalRef, so the receiving wrapper or conversion takes ownership
 * of it.
 */
using System;
using Android.Runtime;
using Android.OS;

namespace AddLive {
	[global::Android.Runtime.RegisterAttribute ("com/addlive/service/VideoCaptureDevice", DoNotGenerateAcw=true)]
	public sealed class VideoCaptureDevice : global::Java.Lang.Enum {
		/// <summary>
		/// Zero until the first BackCamera read; later reads reuse the cached field ID.
		/// </summary>
		static IntPtr BACK_CAMERA_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("BACK_CAMERA")]
		public static global::AddLive.VideoCaptureDevice BackCamera {
			get {
				if (BACK_CAMERA_jfieldId == IntPtr.Zero) {
					BACK_CAMERA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BACK_CAMERA", "Lcom/addlive/service/VideoCaptureDevice;");
				}
				// The static field holds the Java enum constant; GetObject wraps it as a
				// VideoCaptureDevice and takes ownership of the local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BACK_CAMERA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.VideoCaptureDevice> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FRONT_CAMERA_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("FRONT_CAMERA")]
		public static global::AddLive.VideoCaptureDevice FrontCamera {
			get {
				if (FRONT_CAMERA_jfieldId == IntPtr.Zero) {
					FRONT_CAMERA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRONT_CAMERA", "Lcom/addlive/service/VideoCaptureDevice;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRONT_CAMERA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.VideoCaptureDevice> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// The binding runtime uses this to wrap an existing Java object; the handle and its
		/// ownership pass to the base Enum.
		/// </summary>
		internal VideoCaptureDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// handle after that.
				return JNIEnv.FindClass ("com/addlive/service/VideoCaptureDevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which C# type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoCaptureDevice); }
		}

		static IntPtr id_getId;
		public string Id {
			[global::Android.Runtime.RegisterAttribute ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {
					// getId returns a Java string, and GetString turns it into a C# string while
					// taking over the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/addlive/service/VideoCaptureDevice;", "")]
		public static global::AddLive.VideoCaptureDevice[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/addlive/service/VideoCaptureDevice;");
			try {
				// GetArray turns the Java array from values() into a VideoCaptureDevice array,
				// with one wrapper per constant in declaration order.
				return (global::AddLive.VideoCaptureDevice[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::AddLive.VideoCaptureDevice));
			} finally {
			}
		}

	}
}
