/*
 * Exposes the Java enum com/addlive/service/MediaType to .NET through JNI. Each static property
 * looks up its Java field ID on first use and caches it in a static IntPtr. It then reads the
 * field and wraps the reference as a managed MediaType. All lookups go through class_ref, which
 * resolves the Java class once and caches it in java_class_handle. StrValue and Values call Java
 * methods using the same cached-ID pattern.
 */
using System;
using System.Text;
using Android.Runtime;

namespace AddLive
{
	/// <summary>
	/// Media types: audio, screen and video.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/addlive/service/MediaType", DoNotGenerateAcw=true)]
	public sealed class MediaType : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field IDs. Zero means the matching property has not yet looked up its field.
		/// </summary>
		static IntPtr AUDIO_jfieldId;
		static IntPtr SCREEN_jfieldId;
		static IntPtr VIDEO_jfieldId;
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object, and transfer decides who owns the JNI reference.
		/// </summary>
		internal MediaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("AUDIO")]
		public static global::AddLive.MediaType Audio {
			get {
				if (AUDIO_jfieldId == IntPtr.Zero)
					AUDIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUDIO", "Lcom/addlive/service/MediaType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUDIO_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so __ret must not be
				// released here.
				return global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SCREEN")]
		public static global::AddLive.MediaType Screen {
			get {
				if (SCREEN_jfieldId == IntPtr.Zero)
					SCREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN", "Lcom/addlive/service/MediaType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCREEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VIDEO")]
		public static global::AddLive.MediaType Video {
			get {
				if (VIDEO_jfieldId == IntPtr.Zero)
					VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO", "Lcom/addlive/service/MediaType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// FindClass stores the class in java_class_handle, so later calls reuse it instead
				// of searching again.
				return JNIEnv.FindClass ("com/addlive/service/MediaType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaType); }
		}

		static IntPtr id_getStrValue;
		public unsafe string StrValue {
			[Register ("getStrValue", "()Ljava/lang/String;", "GetGetStrValueHandler")]
			get {
				if (id_getStrValue == IntPtr.Zero)
					id_getStrValue = JNIEnv.GetMethodID (class_ref, "getStrValue", "()Ljava/lang/String;");
				try {
					// GetString turns the returned local string reference into a .NET string and
					// releases that reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStrValue), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/addlive/service/MediaType;", "")]
		public static unsafe global::AddLive.MediaType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/addlive/service/MediaType;");
			try {
				// GetArray builds a managed MediaType array from the Java array and releases the
				// array's local reference.
				return (global::AddLive.MediaType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::AddLive.MediaType));
			} finally {
			}
		}

		static IntPtr id_fromString_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
	}
}
