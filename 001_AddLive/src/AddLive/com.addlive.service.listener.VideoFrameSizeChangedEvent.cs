/*
 * Exposes a read-only Java event carrying a video sink's frame size to .NET as
 * ALVideoFrameSizeChangedEvent, with Height, Width and SinkId forwarded to the Java getters
 * through JNI. Each getter caches its method ID on first use. It calls the getter virtually when
 * the object is exactly this type, and nonvirtually on the Java class when it is a managed
 * subclass. The n_ methods serve the reverse direction, returning the managed peer's value to
 * Java.
 */
using System;
using Android.Runtime;

namespace AddLive
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='VideoFrameSizeChangedEvent']"
	[global::Android.Runtime.Register ("com/addlive/service/listener/VideoFrameSizeChangedEvent", DoNotGenerateAcw=true)]
	public class ALVideoFrameSizeChangedEvent : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference, filled by FindClass on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/listener/VideoFrameSizeChangedEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to choose nonvirtual calls when the instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALVideoFrameSizeChangedEvent); }
		}

		/// <summary>
		/// The only constructor in this class; it wraps an existing Java reference, and transfer
		/// decides whether the wrapper owns that reference.
		/// </summary>
		protected ALVideoFrameSizeChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_json_JSONObject_;
		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Returns the managed peer's Height when Java calls getHeight on a managed subclass.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.ALVideoFrameSizeChangedEvent __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoFrameSizeChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static IntPtr id_getHeight;
		public virtual int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='VideoFrameSizeChangedEvent']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				try {

					// The exact type uses the cached ID; a subclass calls the Java getHeight
					// nonvirtually, so the override is not re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getSinkId;
#pragma warning disable 0169
		static Delegate GetGetSinkIdHandler ()
		{
			if (cb_getSinkId == null)
				cb_getSinkId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSinkId);
			return cb_getSinkId;
		}

		/// <summary>
		/// Converts the managed SinkId to a new Java string and returns its local reference to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetSinkId (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.ALVideoFrameSizeChangedEvent __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoFrameSizeChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SinkId);
		}
#pragma warning restore 0169

		static IntPtr id_getSinkId;
		public virtual string SinkId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='VideoFrameSizeChangedEvent']/method[@name='getSinkId' and count(parameter)=0]"
			[Register ("getSinkId", "()Ljava/lang/String;", "GetGetSinkIdHandler")]
			get {
				if (id_getSinkId == IntPtr.Zero)
					id_getSinkId = JNIEnv.GetMethodID (class_ref, "getSinkId", "()Ljava/lang/String;");
				try {

					// GetString converts the returned Java string to a .NET string and, because of
					// TransferLocalRef, releases the local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSinkId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSinkId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.ALVideoFrameSizeChangedEvent __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoFrameSizeChangedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static IntPtr id_getWidth;
		/// <summary>
		/// Frame width, read from the Java getWidth with the same caching and dispatch as Height.
		/// </summary>
		public virtual int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='VideoFrameSizeChangedEvent']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getWidth);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
				} finally {
				}
			}
		}

	}
}
