/*
 * Exposes a Java enum to C# through JNI. Each static property looks up its Java static field ID
 * once and caches it. It then reads the field on every access and wraps the returned reference as
 * a managed ConnectionType. class_ref resolves and caches the Java class handle, and every field
 * and method lookup goes through it. Values calls the Java static values method and converts the
 * resulting array.
 */
using System;


using Android.Runtime;

namespace AddLive {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service']/class[@name='ConnectionType']"
	[global::Android.Runtime.Register ("com/addlive/service/ConnectionType", DoNotGenerateAcw=true)]
	public sealed partial class ConnectionType : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for NOT_CONNECTED, where zero means it has not been looked up yet,
		/// so the lookup cost is paid only on first access.
		/// </summary>
		static IntPtr NOT_CONNECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.service']/class[@name='ConnectionType']/field[@name='NOT_CONNECTED']"
		[Register ("NOT_CONNECTED")]
		public static AddLive.ConnectionType NotConnected {
			get {
				// The lookup runs only while the cached ID is still zero. Later calls reuse it but
				// still read the field afresh.
				if (NOT_CONNECTED_jfieldId == IntPtr.Zero)
					NOT_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_CONNECTED", "Lcom/addlive/service/ConnectionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_CONNECTED_jfieldId);
				// TransferLocalRef hands the JNI local reference to the wrapper, so the caller
				// does not release it.
				return global::Java.Lang.Object.GetObject<AddLive.ConnectionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TCP_RELAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.service']/class[@name='ConnectionType']/field[@name='TCP_RELAY']"
		[Register ("TCP_RELAY")]
		public static AddLive.ConnectionType TcpRelay {
			get {
				if (TCP_RELAY_jfieldId == IntPtr.Zero)
					TCP_RELAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCP_RELAY", "Lcom/addlive/service/ConnectionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TCP_RELAY_jfieldId);
				return global::Java.Lang.Object.GetObject<AddLive.ConnectionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UDP_P2P_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.service']/class[@name='ConnectionType']/field[@name='UDP_P2P']"
		[Register ("UDP_P2P")]
		public static AddLive.ConnectionType UdpP2p {
			get {
				if (UDP_P2P_jfieldId == IntPtr.Zero)
					UDP_P2P_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UDP_P2P", "Lcom/addlive/service/ConnectionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UDP_P2P_jfieldId);
				return global::Java.Lang.Object.GetObject<AddLive.ConnectionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UDP_RELAY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.addlive.service']/class[@name='ConnectionType']/field[@name='UDP_RELAY']"
		[Register ("UDP_RELAY")]
		public static AddLive.ConnectionType UdpRelay {
			get {
				if (UDP_RELAY_jfieldId == IntPtr.Zero)
					UDP_RELAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UDP_RELAY", "Lcom/addlive/service/ConnectionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UDP_RELAY_jfieldId);
				return global::Java.Lang.Object.GetObject<AddLive.ConnectionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass fills in through the ref parameter on first use,
		/// then reuses.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/ConnectionType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper stands
		/// for when it resolves members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionType); }
		}

		/// <summary>
		/// Used by GetObject to wrap an existing Java reference, with transfer stating how
		/// ownership of that handle is taken.
		/// </summary>
		internal ConnectionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IntPtr id_fromString_Ljava_lang_String_;

		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.service']/class[@name='ConnectionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/addlive/service/ConnectionType;", "")]
		public static unsafe AddLive.ConnectionType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/addlive/service/ConnectionType;");
			try {
				// GetArray builds a managed ConnectionType array from the Java array and takes
				// ownership of the returned local reference.
				return (AddLive.ConnectionType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AddLive.ConnectionType));
			} finally {
			}
		}
	}
}
