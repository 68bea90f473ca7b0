/*
 * Exposes a Java video stream descriptor object to .NET as ALVideoStreamDescriptor, forwarding the
 * MaxFps, MaxHeight, MaxWidth and UseAdaptation properties and ToJSON to the Java getters and
 * setters through JNI. Each member looks up its Java method ID once into a static field, then
 * calls it on Handle, the Java peer this wrapper holds. When the managed instance is a subclass,
 * calls go nonvirtually to the Java class, so the Java implementation runs instead of dispatching
 * back into the managed override. The static n_ methods and their handler getters are the entry
 * points for the reverse direction: they resolve the managed peer and read or write the managed
 * property.
 */
using System;
using Android.Runtime;

namespace AddLive
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service']/class[@name='VideoStreamDescriptor']"
	[global::Android.Runtime.Register ("com/addlive/service/VideoStreamDescriptor", DoNotGenerateAcw=true)]
	public class ALVideoStreamDescriptor : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference; it is zero until class_ref first resolves the class, then
		/// FindClass fills it through the ref parameter and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so that every method lookup below resolves against the
		/// com/addlive/service/VideoStreamDescriptor class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/VideoStreamDescriptor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this decides dispatch: members compare GetType() to
		/// ThresholdType and, for any managed subclass, call nonvirtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALVideoStreamDescriptor); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected ALVideoStreamDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up on the first use of the public
		/// constructor and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.addlive.service']/class[@name='VideoStreamDescriptor']/constructor[@name='VideoStreamDescriptor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ALVideoStreamDescriptor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own registered class, so creation
				// goes by GetType() and the signature rather than by this class's cached
				// constructor ID.
				if (GetType () != typeof (ALVideoStreamDescriptor)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For an exact ALVideoStreamDescriptor, the constructor ID is resolved once and
				// shared by later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which takes
				// ownership of it; FinishCreateInstance then runs the Java constructor on the
				// allocated object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_GetMaxFps, built once by GetGetMaxFpsHandler, which is the handler
		/// named in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getMaxFps;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same wrapped delegate on every call; CreateDelegate wraps n_GetMaxFps so
		/// that it can be handed to the Java side.
		/// </summary>
		static Delegate GetGetMaxFpsHandler ()
		{
			if (cb_getMaxFps == null)
				cb_getMaxFps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxFps);
			return cb_getMaxFps;
		}

		/// <summary>
		/// Entry point for Java-side calls to getMaxFps: it finds the managed peer for native__this
		/// without taking ownership of the reference and returns its MaxFps, so Java sees any
		/// managed override.
		/// </summary>
		static int n_GetMaxFps (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.ALVideoStreamDescriptor __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxFps;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxFps_I;
#pragma warning disable 0169
		static Delegate GetSetMaxFps_IHandler ()
		{
			if (cb_setMaxFps_I == null)
				cb_setMaxFps_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxFps_I);
			return cb_setMaxFps_I;
		}

		/// <summary>
		/// Java-to-.NET counterpart of setMaxFps; it assigns p0 to the managed peer's MaxFps.
		/// </summary>
		static void n_SetMaxFps_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AddLive.ALVideoStreamDescriptor __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxFps = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxFps;
		static IntPtr id_setMaxFps_I;
		/// <summary>
		/// Maximum frame rate held by the Java object; both accessors forward to getMaxFps and
		/// setMaxFps, and no range check is made here.
		/// </summary>
		public virtual int MaxFps {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.service']/class[@name='VideoStreamDescriptor']/method[@name='getMaxFps' and count(parameter)=0]"
			[Register ("getMaxFps", "()I", "GetGetMaxFpsHandler")]
			get {
				if (id_getMaxFps == IntPtr.Zero)
					id_getMaxFps = JNIEnv.GetMethodID (class_ref, "getMaxFps", "()I");
				try {

					// For the exact type this is an ordinary virtual call with the cached ID. For
					// a subclass it is a nonvirtual call on ThresholdClass, with the ID looked up
					// on each call, which reaches the Java implementation instead of looping back
					// through n_GetMaxFps into the override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxFps);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxFps", "()I"));
				} finally {
				}
			}
			// The int is passed as a JValue argument, and the same virtual or nonvirtual choice as
			// the getter applies.
			set {
				if (id_setMaxFps_I == IntPtr.Zero)
					id_setMaxFps_I = JNIEnv.GetMethodID (class_ref, "setMaxFps", "(I)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMaxFps_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxFps", "(I)V"), new JValue (value));
			}
		}

		static Delegate cb_getMaxHeight;
#pragma warning disable 0169
		static Delegate GetGetMaxHeightHandler ()
		{
			if (cb_getMaxHeight == null)
				cb_getMaxHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxHeight);
			return cb_getMaxHeight;
		}

		static int n_GetMaxHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.ALVideoStreamDescriptor __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxHeight_I;
#pragma warning disable 0169
		static Delegate GetSetMaxHeight_IHandler ()
		{
			if (cb_setMaxHeight_I == null)
				cb_setMaxHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxHeight_I);
			return cb_setMaxHeight_I;
		}

		static void n_SetMaxHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AddLive.ALVideoStreamDescriptor __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxHeight = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxHeight;
		static IntPtr id_setMaxHeight_I;
		/// <summary>
		/// Maximum frame height, forwarded to getMaxHeight and setMaxHeight in the same way as
		/// MaxFps.
		/// </summary>
		public virtual int MaxHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.service']/class[@name='VideoStreamDescriptor']/method[@name='getMaxHeight' and count(parameter)=0]"
			[Register ("getMaxHeight", "()I", "GetGetMaxHeightHandler")]
			get {
				if (id_getMaxHeight == IntPtr.Zero)
					id_getMaxHeight = JNIEnv.GetMethodID (class_ref, "getMaxHeight", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxHeight", "()I"));
				} finally {
				}
			}
			set {
				if (id_setMaxHeight_I == IntPtr.Zero)
					id_setMaxHeight_I = JNIEnv.GetMethodID (class_ref, "setMaxHeight", "(I)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMaxHeight_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxHeight", "(I)V"), new JValue (value));
			}
		}

		static Delegate cb_getMaxWidth;
#pragma warning disable 0169
		static Delegate GetGetMaxWidthHandler ()
		{
			if (cb_getMaxWidth == null)
				cb_getMaxWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxWidth);
			return cb_getMaxWidth;
		}

		static int n_GetMaxWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.ALVideoStreamDescriptor __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxWidth_I;
#pragma warning disable 0169
		static Delegate GetSetMaxWidth_IHandler ()
		{
			if (cb_setMaxWidth_I == null)
				cb_setMaxWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxWidth_I);
			return cb_setMaxWidth_I;
		}

		static void n_SetMaxWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AddLive.ALVideoStreamDescriptor __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxWidth = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxWidth;
		static IntPtr id_setMaxWidth_I;
		/// <summary>
		/// Maximum frame width, forwarded to getMaxWidth and setMaxWidth in the same way as MaxFps.
		/// </summary>
		public virtual int MaxWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.service']/class[@name='VideoStreamDescriptor']/method[@name='getMaxWidth' and count(parameter)=0]"
			[Register ("getMaxWidth", "()I", "GetGetMaxWidthHandler")]
			get {
				if (id_getMaxWidth == IntPtr.Zero)
					id_getMaxWidth = JNIEnv.GetMethodID (class_ref, "getMaxWidth", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxWidth);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxWidth", "()I"));
				} finally {
				}
			}
			set {
				if (id_setMaxWidth_I == IntPtr.Zero)
					id_setMaxWidth_I = JNIEnv.GetMethodID (class_ref, "setMaxWidth", "(I)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMaxWidth_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxWidth", "(I)V"), new JValue (value));
			}
		}

		static Delegate cb_isUseAdaptation;
#pragma warning disable 0169
		static Delegate GetIsUseAdaptationHandler ()
		{
			if (cb_isUseAdaptation == null)
				cb_isUseAdaptation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseAdaptation);
			return cb_isUseAdaptation;
		}

		/// <summary>
		/// Java-to-.NET entry for isUseAdaptation; it returns the managed peer's UseAdaptation as a
		/// JNI boolean.
		/// </summary>
		static bool n_IsUseAdaptation (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.ALVideoStreamDescriptor __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseAdaptation;
		}
#pragma warning restore 0169

		static Delegate cb_setUseAdaptation_Z;
#pragma warning disable 0169
		static Delegate GetSetUseAdaptation_ZHandler ()
		{
			if (cb_setUseAdaptation_Z == null)
				cb_setUseAdaptation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseAdaptation_Z);
			return cb_setUseAdaptation_Z;
		}

		static void n_SetUseAdaptation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::AddLive.ALVideoStreamDescriptor __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseAdaptation = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isUseAdaptation;
		static IntPtr id_setUseAdaptation_Z;
		/// <summary>
		/// Adaptation flag; the getter maps to Java's isUseAdaptation with signature ()Z, and the
		/// setter maps to setUseAdaptation with signature (Z)V.
		/// </summary>
		public virtual bool UseAdaptation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.service']/class[@name='VideoStreamDescriptor']/method[@name='isUseAdaptation' and count(parameter)=0]"
			[Register ("isUseAdaptation", "()Z", "GetIsUseAdaptationHandler")]
			get {
				if (id_isUseAdaptation == IntPtr.Zero)
					id_isUseAdaptation = JNIEnv.GetMethodID (class_ref, "isUseAdaptation", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUseAdaptation);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseAdaptation", "()Z"));
				} finally {
				}
			}
			set {
				if (id_setUseAdaptation_Z == IntPtr.Zero)
					id_setUseAdaptation_Z = JNIEnv.GetMethodID (class_ref, "setUseAdaptation", "(Z)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUseAdaptation_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseAdaptation", "(Z)V"), new JValue (value));
			}
		}

		static Delegate cb_toJSON;
#pragma warning disable 0169
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON == null)
				cb_toJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSON);
			return cb_toJSON;
		}

		/// <summary>
		/// Turns the managed JSONObject into a local JNI handle so it can be returned to the Java
		/// caller.
		/// </summary>
		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.ALVideoStreamDescriptor __this = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJSON ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of toJSON, whose result is an org.json JSONObject.
		/// </summary>
		static IntPtr id_toJSON;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.service']/class[@name='VideoStreamDescriptor']/method[@name='toJSON' and count(parameter)=0]"
		[Register ("toJSON", "()Lorg/json/JSONObject;", "GetToJSONHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSON ()
		{
			if (id_toJSON == IntPtr.Zero)
				id_toJSON = JNIEnv.GetMethodID (class_ref, "toJSON", "()Lorg/json/JSONObject;");
			try {

				// TransferLocalRef hands the returned local reference to the JSONObject wrapper,
				// so the caller gets a managed object that owns it; the choice between a virtual
				// and a nonvirtual call follows the same rule as the properties.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJSON), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJSON", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
