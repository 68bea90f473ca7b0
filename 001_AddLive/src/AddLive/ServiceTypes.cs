// Binding of the video SDK's Java classes that the binding and the video core use, in the generator's style.
using System;
using Android.Runtime;

namespace AddLive {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service']/class[@name='ConnectionDescriptor']"
	[global::Android.Runtime.Register ("com/addlive/service/ConnectionDescriptor", DoNotGenerateAcw=true)]
	public sealed partial class ALConnectionDescriptor : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference that class_ref caches. It is zero until the first lookup;
		/// after that, FindClass returns the stored reference instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the constructor below go through this property. The Java
		/// ConnectionDescriptor class is therefore resolved on first use and reused afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/ConnectionDescriptor", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALConnectionDescriptor); }
		}

		/// <summary>
		/// GetObject uses this constructor when a Java reference of this class reaches managed code
		/// without an existing wrapper. The transfer value says whether the wrapper takes over the
		/// given reference or leaves it to the caller.
		/// </summary>
		internal ALConnectionDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, filled on the first call to the public
		/// constructor.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The public constructor creates a new Java object. The base is given a zero handle. A
		/// handle that is already set at this point means a Java object was attached before the
		/// body ran, so no second object is made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public ALConnectionDescriptor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation happens in two steps around SetHandle. StartCreateInstance produces the
				// object, SetHandle binds it to this wrapper and takes over the local reference,
				// and FinishCreateInstance completes construction. The wrapper is therefore
				// registered before construction finishes.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// ScopeId has a setter only; no Java getter is bound for it.
		/// </summary>
		static IntPtr id_setScopeId_Ljava_lang_String_;
		public unsafe string ScopeId {
			[Register ("setScopeId", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setScopeId_Ljava_lang_String_ == IntPtr.Zero)
					id_setScopeId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScopeId", "(Ljava/lang/String;)V");
				// The managed string becomes a new JNI local reference. The finally block deletes
				// it even when setScopeId throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single argument slot on the stack, holding the string reference in the
					// position "(Ljava/lang/String;)V" expects.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setScopeId_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setAutopublishAudio_Z;
		/// <summary>
		/// The boolean is passed by value inside the JValue. No reference is created, so unlike the
		/// string setters there is nothing to delete afterwards.
		/// </summary>
		public unsafe bool AutopublishAudio {
			[Register ("setAutopublishAudio", "(Z)V", "")]
			set {
				if (id_setAutopublishAudio_Z == IntPtr.Zero)
					id_setAutopublishAudio_Z = JNIEnv.GetMethodID (class_ref, "setAutopublishAudio", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setAutopublishAudio_Z, __args);
			}
		}

		static IntPtr id_setAutopublishVideo_Z;
		/// <summary>
		/// Same shape as AutopublishAudio, but it calls setAutopublishVideo.
		/// </summary>
		public unsafe bool AutopublishVideo {
			[Register ("setAutopublishVideo", "(Z)V", "")]
			set {
				if (id_setAutopublishVideo_Z == IntPtr.Zero)
					id_setAutopublishVideo_Z = JNIEnv.GetMethodID (class_ref, "setAutopublishVideo", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setAutopublishVideo_Z, __args);
			}
		}

		static IntPtr id_getVideoStream;
		/// <summary>
		/// Each read calls getVideoStream again. GetObject takes over the returned local reference
		/// (TransferLocalRef) and yields the managed wrapper for it.
		/// </summary>
		public unsafe global::AddLive.ALVideoStreamDescriptor VideoStream {
			[Register ("getVideoStream", "()Lcom/addlive/service/VideoStreamDescriptor;", "")]
			get {
				if (id_getVideoStream == IntPtr.Zero)
					id_getVideoStream = JNIEnv.GetMethodID (class_ref, "getVideoStream", "()Lcom/addlive/service/VideoStreamDescriptor;");
				return global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getVideoStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getAuthDetails;
		static IntPtr id_setAuthDetails_Lcom_addlive_service_AuthDetails_;
		/// <summary>
		/// The getter wraps the returned reference the same way VideoStream does. The setter passes
		/// the wrapper's own Java reference as the argument, so no local reference is made and none
		/// is deleted.
		/// </summary>
		public unsafe global::AddLive.ALAuthDetails AuthDetails {
			[Register ("getAuthDetails", "()Lcom/addlive/service/AuthDetails;", "")]
			get {
				if (id_getAuthDetails == IntPtr.Zero)
					id_getAuthDetails = JNIEnv.GetMethodID (class_ref, "getAuthDetails", "()Lcom/addlive/service/AuthDetails;");
				return global::Java.Lang.Object.GetObject<global::AddLive.ALAuthDetails> (JNIEnv.CallObjectMethod  (Handle, id_getAuthDetails), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAuthDetails", "(Lcom/addlive/service/AuthDetails;)V", "")]
			set {
				if (id_setAuthDetails_Lcom_addlive_service_AuthDetails_ == IntPtr.Zero)
					id_setAuthDetails_Lcom_addlive_service_AuthDetails_ = JNIEnv.GetMethodID (class_ref, "setAuthDetails", "(Lcom/addlive/service/AuthDetails;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setAuthDetails_Lcom_addlive_service_AuthDetails_, __args);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service']/class[@name='AuthDetails']"
	[global::Android.Runtime.Register ("com/addlive/service/AuthDetails", DoNotGenerateAcw=true)]
	public sealed partial class ALAuthDetails : global::Java.Lang.Object {
		/// <summary>
		/// A separate cache from ALConnectionDescriptor's; it holds the AuthDetails class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/AuthDetails", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALAuthDetails); }
		}

		/// <summary>
		/// Lets GetObject wrap AuthDetails references, such as those returned by
		/// ALConnectionDescriptor.AuthDetails.
		/// </summary>
		internal ALAuthDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <summary>
		/// Uses the same two-step creation as ALConnectionDescriptor: start, bind the handle, then
		/// finish construction.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public ALAuthDetails () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getUserId;
		static IntPtr id_setUserId_Ljava_lang_Long_;
		/// <summary>
		/// UserId uses the boxed java.lang.Long rather than a primitive long, so the value travels
		/// as an object reference and can carry a Java null.
		/// </summary>
		public unsafe global::Java.Lang.Long UserId {
			[Register ("getUserId", "()Ljava/lang/Long;", "")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserId", "(Ljava/lang/Long;)V", "")]
			set {
				if (id_setUserId_Ljava_lang_Long_ == IntPtr.Zero)
					id_setUserId_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/Long;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setUserId_Ljava_lang_Long_, __args);
			}
		}

		static IntPtr id_getExpires;
		static IntPtr id_setExpires_Ljava_lang_Long_;
		/// <summary>
		/// Expires has the same boxed Long shape as UserId, with the getter and the setter each
		/// resolving their own method ID.
		/// </summary>
		public unsafe global::Java.Lang.Long Expires {
			[Register ("getExpires", "()Ljava/lang/Long;", "")]
			get {
				if (id_getExpires == IntPtr.Zero)
					id_getExpires = JNIEnv.GetMethodID (class_ref, "getExpires", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getExpires), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExpires", "(Ljava/lang/Long;)V", "")]
			set {
				if (id_setExpires_Ljava_lang_Long_ == IntPtr.Zero)
					id_setExpires_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setExpires", "(Ljava/lang/Long;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setExpires_Ljava_lang_Long_, __args);
			}
		}

		static IntPtr id_getSalt;
		static IntPtr id_setSalt_Ljava_lang_String_;
		/// <summary>
		/// The getter turns the returned Java string into a managed string with GetString.
		/// TransferLocalRef makes GetString release the local reference as well.
		/// </summary>
		public unsafe string Salt {
			[Register ("getSalt", "()Ljava/lang/String;", "")]
			get {
				if (id_getSalt == IntPtr.Zero)
					id_getSalt = JNIEnv.GetMethodID (class_ref, "getSalt", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSalt), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSalt", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setSalt_Ljava_lang_String_ == IntPtr.Zero)
					id_setSalt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSalt", "(Ljava/lang/String;)V");
				// The new string reference is released in finally, whether or not setSalt returns
				// normally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setSalt_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setSignature_Ljava_lang_String_;
		/// <summary>
		/// Signature has a setter only, with the same create-then-delete handling of the string
		/// reference as Salt.
		/// </summary>
		public unsafe string Signature {
			[Register ("setSignature", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setSignature_Ljava_lang_String_ == IntPtr.Zero)
					id_setSignature_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSignature", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setSignature_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_calculateSignature_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The three arguments go in the order the JNI signature lists them: a Long object, then
		/// two strings. p0 is passed as its existing Java reference. The two strings become new
		/// local references.
		/// </summary>
		[Register ("calculateSignature", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void CalculateSignature (global::Java.Lang.Long p0, string p1, string p2)
		{
			if (id_calculateSignature_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_calculateSignature_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "calculateSignature", "(Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod  (Handle, id_calculateSignature_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both string references are deleted after the call, including when
				// calculateSignature throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service']/class[@name='Device']"
	[global::Android.Runtime.Register ("com/addlive/service/Device", DoNotGenerateAcw=true)]
	public sealed partial class ALDevice : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Device class, separate from the other wrappers' caches.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/Device", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALDevice); }
		}

		/// <summary>
		/// There is no public constructor. ALDevice values only reach managed code from Java, for
		/// example as the elements of ADLCameraHelper.CameraDevices.
		/// </summary>
		internal ALDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getId;
		/// <summary>
		/// Id and Label are read-only. Each read calls Java again and converts a fresh string.
		/// </summary>
		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getLabel;
		public unsafe string Label {
			[Register ("getLabel", "()Ljava/lang/String;", "")]
			get {
				if (id_getLabel == IntPtr.Zero)
					id_getLabel = JNIEnv.GetMethodID (class_ref, "getLabel", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLabel), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service']/class[@name='AudioOutputDevice']"
	[global::Android.Runtime.Register ("com/addlive/service/AudioOutputDevice", DoNotGenerateAcw=true)]
	public sealed partial class ALAudioOutputDevice : global::Java.Lang.Enum {
		/// <summary>
		/// ALAudioOutputDevice wraps a Java enum class. Only its LOUD_SPEAKER constant is bound
		/// below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/AudioOutputDevice", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALAudioOutputDevice); }
		}

		internal ALAudioOutputDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Only the field ID is cached. The static field itself is read again on every access to
		/// LoudSpeaker.
		/// </summary>
		static IntPtr LOUD_SPEAKER_jfieldId;
		[Register ("LOUD_SPEAKER")]
		public static global::AddLive.ALAudioOutputDevice LoudSpeaker {
			get {
				if (LOUD_SPEAKER_jfieldId == IntPtr.Zero)
					LOUD_SPEAKER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOUD_SPEAKER", "Lcom/addlive/service/AudioOutputDevice;");
				// GetStaticObjectField returns a local reference. GetObject takes it over, so
				// repeated reads do not accumulate references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOUD_SPEAKER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::AddLive.ALAudioOutputDevice> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/addlive/service/ConnectionQuality", DoNotGenerateAcw=true)]
	public sealed partial class NetworkQuality : global::Java.Lang.Enum {
		/// <summary>
		/// NetworkQuality binds the Java enum ConnectionQuality under a different managed name.
		/// With only the handle constructor, its values can come only from Java.
		/// </summary>
		internal NetworkQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/addlive/service/User", DoNotGenerateAcw=true)]
	public sealed partial class User : global::Java.Lang.Object {
		/// <summary>
		/// User, ALDrawRequest, ALRenderRequest and LServiceVideoFrameMetadata bind only the handle
		/// constructor. They cannot be created from C#; GetObject makes them when Java hands one
		/// over.
		/// </summary>
		internal User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/addlive/service/DrawRequest", DoNotGenerateAcw=true)]
	public sealed partial class ALDrawRequest : global::Java.Lang.Object {
		internal ALDrawRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/addlive/service/RenderRequest", DoNotGenerateAcw=true)]
	public sealed partial class ALRenderRequest : global::Java.Lang.Object {
		internal ALRenderRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/addlive/service/AddLiveService$VideoFrameMetadata", DoNotGenerateAcw=true)]
	public sealed partial class LServiceVideoFrameMetadata : global::Java.Lang.Object {
		/// <summary>
		/// The Java class is the nested class VideoFrameMetadata inside AddLiveService, written
		/// with a dollar sign in its JNI name.
		/// </summary>
		internal LServiceVideoFrameMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.view']/class[@name='VideoView']"
	[global::Android.Runtime.Register ("com/addlive/view/VideoView", DoNotGenerateAcw=true)]
	public sealed partial class ALVideoView : global::Android.Views.SurfaceView {
		/// <summary>
		/// ALVideoView derives from the SurfaceView binding and resolves its own Java class for the
		/// calls below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/view/VideoView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALVideoView); }
		}

		/// <summary>
		/// Only the handle constructor exists, so a view is wrapped from an existing Java instance
		/// rather than constructed here.
		/// </summary>
		internal ALVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_start;
		/// <summary>
		/// Start and Stop take no arguments and call the Java start and stop methods directly, each
		/// with its own cached method ID.
		/// </summary>
		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_start);
		}

		static IntPtr id_stop;
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stop);
		}

		static IntPtr id_setSinkId_Ljava_lang_String_;
		/// <summary>
		/// SinkId has a setter only. Its string reference is created before setSinkId and deleted
		/// in finally, as with ScopeId.
		/// </summary>
		public unsafe string SinkId {
			[Register ("setSinkId", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setSinkId_Ljava_lang_String_ == IntPtr.Zero)
					id_setSinkId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSinkId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setSinkId_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_resolutionChanged_II;
		/// <summary>
		/// The two ints are passed by value in the order p0, p1, matching "(II)V". No references
		/// are created.
		/// </summary>
		[Register ("resolutionChanged", "(II)V", "")]
		public unsafe void ResolutionChanged (int p0, int p1)
		{
			if (id_resolutionChanged_II == IntPtr.Zero)
				id_resolutionChanged_II = JNIEnv.GetMethodID (class_ref, "resolutionChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_resolutionChanged_II, __args);
		}
	}
}
