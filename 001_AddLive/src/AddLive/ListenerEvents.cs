// Binding of the video SDK's Java classes that the binding and the video core use, in the generator's style.
using System;
using Android.Runtime;

namespace AddLive {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='ConnectionLostEvent']"
	[global::Android.Runtime.Register ("com/addlive/service/listener/ConnectionLostEvent", DoNotGenerateAcw=true)]
	public sealed partial class ALConnectionLostEvent : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class. It is zero until class_ref first calls
		/// JNIEnv.FindClass, which stores the reference here so later uses skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class resolves against this reference, so the class
		/// lookup cost is paid once for the whole type rather than per getter.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/listener/ConnectionLostEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper stands for; together with ThresholdType
		/// it identifies the exact binding type when calls are resolved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALConnectionLostEvent); }
		}

		/// <summary>
		/// Wraps a Java event object that already exists. No public constructor is declared, so
		/// instances come from the Java side, and transfer says whether this wrapper now owns the
		/// passed reference.
		/// </summary>
		internal ALConnectionLostEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method-ID cache: zero means not yet looked up. The getter resolves it on its first call,
		/// and later calls reuse it without another JNI lookup.
		/// </summary>
		static IntPtr id_getErrCode;
		public unsafe int ErrCode {
			[Register ("getErrCode", "()I", "")]
			get {
				if (id_getErrCode == IntPtr.Zero)
					id_getErrCode = JNIEnv.GetMethodID (class_ref, "getErrCode", "()I");
				// A Java int (signature I) maps directly to a C# int, so there is no conversion
				// and no reference to release.
				return JNIEnv.CallIntMethod  (Handle, id_getErrCode);
			}
		}

		static IntPtr id_getErrMessage;
		public unsafe string ErrMessage {
			[Register ("getErrMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getErrMessage == IntPtr.Zero)
					id_getErrMessage = JNIEnv.GetMethodID (class_ref, "getErrMessage", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetString
				// convert it and then release it, so repeated reads do not pile up local
				// references. A Java null comes back as a C# null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrMessage), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='MediaConnTypeChangedEvent']"
	[global::Android.Runtime.Register ("com/addlive/service/listener/MediaConnTypeChangedEvent", DoNotGenerateAcw=true)]
	public sealed partial class ALMediaConnTypeChangedEvent : global::Java.Lang.Object {
		/// <summary>
		/// The same lazy class-reference cache as the other event types, but for
		/// MediaConnTypeChangedEvent. Each event type keeps its own.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/listener/MediaConnTypeChangedEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALMediaConnTypeChangedEvent); }
		}

		internal ALMediaConnTypeChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each class has its own id_getMediaType, resolved against that class's class_ref, so
		/// method IDs are not shared between event types.
		/// </summary>
		static IntPtr id_getMediaType;
		public unsafe global::AddLive.MediaType MediaType {
			[Register ("getMediaType", "()Lcom/addlive/service/MediaType;", "")]
			get {
				if (id_getMediaType == IntPtr.Zero)
					id_getMediaType = JNIEnv.GetMethodID (class_ref, "getMediaType", "()Lcom/addlive/service/MediaType;");
				try {
					// GetObject takes ownership of the local reference and returns the managed
					// MediaType peer for it. A null Java result yields null, which SafeMediaType
					// checks for.
					return global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (JNIEnv.CallObjectMethod  (Handle, id_getMediaType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Managed addition: the media type's string value ("audio", "video", "screen"), or "" when the
		// event carries none.
		public string SafeMediaType {
			get {
				// Read once into a local, so the JNI call runs a single time and the null check
				// and StrValue see the same object.
				var mediaType = MediaType;
				// Example: an event whose getMediaType returns null gives string.Empty here
				// instead of a NullReferenceException on StrValue.
				return mediaType == null ? string.Empty : mediaType.StrValue;
			}
		}

		static IntPtr id_getConnectionType;
		public unsafe global::AddLive.ConnectionType ConnectionType {
			[Register ("getConnectionType", "()Lcom/addlive/service/ConnectionType;", "")]
			get {
				if (id_getConnectionType == IntPtr.Zero)
					id_getConnectionType = JNIEnv.GetMethodID (class_ref, "getConnectionType", "()Lcom/addlive/service/ConnectionType;");
				// Marshaled like MediaType: the local reference goes to GetObject, and a null Java
				// value yields null. Callers must null-check this one themselves, since it has no
				// empty fallback.
				return global::Java.Lang.Object.GetObject<global::AddLive.ConnectionType> (JNIEnv.CallObjectMethod  (Handle, id_getConnectionType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getScopeId;
		public unsafe string ScopeId {
			[Register ("getScopeId", "()Ljava/lang/String;", "")]
			get {
				if (id_getScopeId == IntPtr.Zero)
					id_getScopeId = JNIEnv.GetMethodID (class_ref, "getScopeId", "()Ljava/lang/String;");
				// Returns null when the Java side has no scope id. Unlike SafeMediaType, there is
				// no empty-string fallback.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getScopeId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='MediaIssueEvent']"
	[global::Android.Runtime.Register ("com/addlive/service/listener/MediaIssueEvent", DoNotGenerateAcw=true)]
	public sealed partial class ALMediaIssueEvent : global::Java.Lang.Object {
		/// <summary>
		/// A lazily cached class reference specific to MediaIssueEvent; its method IDs below are
		/// resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/listener/MediaIssueEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALMediaIssueEvent); }
		}

		internal ALMediaIssueEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getMediaType;
		public unsafe global::AddLive.MediaType MediaType {
			[Register ("getMediaType", "()Lcom/addlive/service/MediaType;", "")]
			get {
				if (id_getMediaType == IntPtr.Zero)
					id_getMediaType = JNIEnv.GetMethodID (class_ref, "getMediaType", "()Lcom/addlive/service/MediaType;");
				try {
					// The same ownership transfer and null behavior as the other MediaType
					// getters.
					return global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (JNIEnv.CallObjectMethod  (Handle, id_getMediaType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Managed addition: the media type's string value ("audio", "video", "screen"), or "" when the
		// event carries none.
		public string SafeMediaType {
			get {
				// The same null-safe single read as the other SafeMediaType getters.
				var mediaType = MediaType;
				return mediaType == null ? string.Empty : mediaType.StrValue;
			}
		}

		static IntPtr id_getIssueType;
		public unsafe int IssueType {
			[Register ("getIssueType", "()I", "")]
			get {
				if (id_getIssueType == IntPtr.Zero)
					id_getIssueType = JNIEnv.GetMethodID (class_ref, "getIssueType", "()I");
				// IssueType is passed through as a raw int; nothing here maps it to named values.
				return JNIEnv.CallIntMethod  (Handle, id_getIssueType);
			}
		}

		static IntPtr id_isStarted;
		public unsafe bool IsStarted {
			[Register ("isStarted", "()Z", "")]
			get {
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				// A Java boolean (signature Z) marshals to a C# bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_isStarted);
			}
		}

		static IntPtr id_getScopeId;
		public unsafe string ScopeId {
			[Register ("getScopeId", "()Ljava/lang/String;", "")]
			get {
				if (id_getScopeId == IntPtr.Zero)
					id_getScopeId = JNIEnv.GetMethodID (class_ref, "getScopeId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getScopeId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getUserId;
		public unsafe long UserId {
			[Register ("getUserId", "()J", "")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()J");
				// Signature J is a 64-bit Java long, so the id comes back as a C# long with no
				// narrowing.
				return JNIEnv.CallLongMethod  (Handle, id_getUserId);
			}
		}

		static IntPtr id_getMsg;
		public unsafe string Msg {
			[Register ("getMsg", "()Ljava/lang/String;", "")]
			get {
				if (id_getMsg == IntPtr.Zero)
					id_getMsg = JNIEnv.GetMethodID (class_ref, "getMsg", "()Ljava/lang/String;");
				// Marshaled the same way as ScopeId: the local reference is released after
				// conversion, and a null stays null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMsg), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='MediaStatsEvent']"
	[global::Android.Runtime.Register ("com/addlive/service/listener/MediaStatsEvent", DoNotGenerateAcw=true)]
	public sealed partial class ALMediaStatsEvent : global::Java.Lang.Object {
		/// <summary>
		/// A lazily cached class reference specific to MediaStatsEvent.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/listener/MediaStatsEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALMediaStatsEvent); }
		}

		internal ALMediaStatsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getMediaType;
		public unsafe global::AddLive.MediaType MediaType {
			[Register ("getMediaType", "()Lcom/addlive/service/MediaType;", "")]
			get {
				if (id_getMediaType == IntPtr.Zero)
					id_getMediaType = JNIEnv.GetMethodID (class_ref, "getMediaType", "()Lcom/addlive/service/MediaType;");
				try {
					// MediaType is the only Java getter bound for this event type; a null result
					// yields null.
					return global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (JNIEnv.CallObjectMethod  (Handle, id_getMediaType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Managed addition: the media type's string value ("audio", "video", "screen"), or "" when the
		// event carries none.
		public string SafeMediaType {
			get {
				// Null-safe: an event with no media type gives an empty string.
				var mediaType = MediaType;
				return mediaType == null ? string.Empty : mediaType.StrValue;
			}
		}
	}

	[global::Android.Runtime.Register ("com/addlive/service/listener/MessageEvent", DoNotGenerateAcw=true)]
	public sealed partial class ALMessageEvent : global::Java.Lang.Object {
		/// <summary>
		/// Only the wrapping constructor is declared for this type, so managed code can receive the
		/// object but reads no event fields through it here.
		/// </summary>
		internal ALMessageEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='UserStateChangedEvent']"
	[global::Android.Runtime.Register ("com/addlive/service/listener/UserStateChangedEvent", DoNotGenerateAcw=true)]
	public sealed partial class ALUserStateChangedEvent : global::Java.Lang.Object {
		/// <summary>
		/// A lazily cached class reference specific to UserStateChangedEvent.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/listener/UserStateChangedEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ALUserStateChangedEvent); }
		}

		internal ALUserStateChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getMediaType;
		public unsafe global::AddLive.MediaType MediaType {
			[Register ("getMediaType", "()Lcom/addlive/service/MediaType;", "")]
			get {
				if (id_getMediaType == IntPtr.Zero)
					id_getMediaType = JNIEnv.GetMethodID (class_ref, "getMediaType", "()Lcom/addlive/service/MediaType;");
				try {
					// The same ownership transfer and null behavior as the other MediaType
					// getters.
					return global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (JNIEnv.CallObjectMethod  (Handle, id_getMediaType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Managed addition: the media type's string value ("audio", "video", "screen"), or "" when the
		// event carries none.
		public string SafeMediaType {
			get {
				// The same null-safe single read as the other SafeMediaType getters.
				var mediaType = MediaType;
				return mediaType == null ? string.Empty : mediaType.StrValue;
			}
		}

		static IntPtr id_getUserId;
		public unsafe long UserId {
			[Register ("getUserId", "()J", "")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()J");
				// The same 64-bit marshaling as ALMediaIssueEvent.UserId.
				return JNIEnv.CallLongMethod  (Handle, id_getUserId);
			}
		}

		static IntPtr id_isConnected;
		public unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "")]
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				// Each boolean getter is a separate JNI call, so reading IsConnected,
				// IsAudioPublished and IsVideoPublished takes three round trips. Each value
				// reflects the Java object's state at the moment of its own call.
				return JNIEnv.CallBooleanMethod  (Handle, id_isConnected);
			}
		}

		static IntPtr id_isAudioPublished;
		public unsafe bool IsAudioPublished {
			[Register ("isAudioPublished", "()Z", "")]
			get {
				if (id_isAudioPublished == IntPtr.Zero)
					id_isAudioPublished = JNIEnv.GetMethodID (class_ref, "isAudioPublished", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isAudioPublished);
			}
		}

		static IntPtr id_isVideoPublished;
		public unsafe bool IsVideoPublished {
			[Register ("isVideoPublished", "()Z", "")]
			get {
				if (id_isVideoPublished == IntPtr.Zero)
					id_isVideoPublished = JNIEnv.GetMethodID (class_ref, "isVideoPublished", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isVideoPublished);
			}
		}

		static IntPtr id_getScopeId;
		public unsafe string ScopeId {
			[Register ("getScopeId", "()Ljava/lang/String;", "")]
			get {
				if (id_getScopeId == IntPtr.Zero)
					id_getScopeId = JNIEnv.GetMethodID (class_ref, "getScopeId", "()Ljava/lang/String;");
				// Null when the Java side returns null; the local reference is released after
				// conversion either way.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getScopeId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getVideoSinkId;
		public unsafe string VideoSinkId {
			[Register ("getVideoSinkId", "()Ljava/lang/String;", "")]
			get {
				if (id_getVideoSinkId == IntPtr.Zero)
					id_getVideoSinkId = JNIEnv.GetMethodID (class_ref, "getVideoSinkId", "()Ljava/lang/String;");
				// VideoSinkId may be null, because GetString passes a Java null through unchanged.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVideoSinkId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("com/addlive/service/listener/DeviceListChangedEvent", DoNotGenerateAcw=true)]
	public sealed partial class DeviceListChangedEvent : global::Java.Lang.Object {
		/// <summary>
		/// Only the wrapping constructor is declared here for this event type.
		/// </summary>
		internal DeviceListChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/addlive/service/listener/SessionReconnectedEvent", DoNotGenerateAcw=true)]
	public sealed partial class SessionReconnectedEvent : global::Java.Lang.Object {
		/// <summary>
		/// Only the wrapping constructor is declared here; the runtime uses it to wrap the Java
		/// instance it receives.
		/// </summary>
		internal SessionReconnectedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/addlive/service/listener/SpeechActivityEvent", DoNotGenerateAcw=true)]
	public sealed partial class SpeechActivityEvent : global::Java.Lang.Object {
		/// <summary>
		/// Only the wrapping constructor is declared here for this event type.
		/// </summary>
		internal SpeechActivityEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
