/*
 * Wraps a Java object so managed code can call its collectLogs and publish methods, and so Java
 * calls to either can reach a managed override. Outgoing calls look up each Java method ID on
 * first use, cache it in a static field, and then dispatch virtually or non-virtually depending on
 * whether the instance is a managed subclass. Incoming calls arrive through the static n_ methods,
 * whose delegates are built once by the handler methods named in each Register attribute.
 */
using System;
using Android.Runtime;

namespace AddLive.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='AerPublisher']"
	[Register ("com/addlive/impl/AerPublisher", DoNotGenerateAcw=true)]
	public partial class AerPublisher : Java.Lang.Object {
		/// <summary>
		/// JNIEnv.FindClass fills this on the first class_ref read, and later reads reuse it, so
		/// the class lookup happens only once.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/AerPublisher", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AerPublisher); }
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this peer takes
		/// over that reference.
		/// </summary>
		protected AerPublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_collectLogs;
#pragma warning disable 0169
		static Delegate GetCollectLogsHandler ()
		{
			// The delegate is created on the first request and the same instance is returned on
			// every later call.
			if (cb_collectLogs == null)
				cb_collectLogs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CollectLogs);
			return cb_collectLogs;
		}

		static IntPtr n_CollectLogs (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of native__this, so the peer is looked up without taking the
			// reference. The managed result is then turned into a new Java string for the caller.
			AerPublisher __this = Java.Lang.Object.GetObject<AerPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CollectLogs ());
		}
#pragma warning restore 0169

		static IntPtr id_collectLogs;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='AerPublisher']/method[@name='collectLogs' and count(parameter)=0]"
		[Register ("collectLogs", "()Ljava/lang/String;", "GetCollectLogsHandler")]
		public virtual string CollectLogs ()
		{
			if (id_collectLogs == IntPtr.Zero)
				id_collectLogs = JNIEnv.GetMethodID (class_ref, "collectLogs", "()Ljava/lang/String;");
			try {

				// For an instance of exactly this type, a virtual call lets Java choose the
				// method. For a managed subclass, the call is made non-virtually on this class, so
				// a subclass override that calls base reaches the Java code instead of looping
				// back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_collectLogs), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collectLogs", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_publish_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPublish_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_publish_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_publish_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Publish_Ljava_lang_String_Ljava_lang_String_);
			return cb_publish_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Publish_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AerPublisher __this = Java.Lang.Object.GetObject<AerPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Publish (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_publish_Ljava_lang_String_Ljava_lang_String_;
		[Register ("publish", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPublish_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Publish (string p0, string p1)
		{
			if (id_publish_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_publish_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "publish", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become Java local references. The finally block releases them even when
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two arguments are placed in a stack array in declaration order, matching the
				// (String, String) signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_publish_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "publish", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
