// Binding of the video SDK's Java classes that the binding and the video core use, in the generator's style.
using System;
using Android.Runtime;

namespace AddLive {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service']/class[@name='ResponderAdapter']"
	[global::Android.Runtime.Register ("com/addlive/service/ResponderAdapter", DoNotGenerateAcw=true)]
	public partial class ResponderAdapter : global::Java.Lang.Object, global::AddLive.IResponder {
		/// <summary>
		/// Lazily filled global reference to the Java ResponderAdapter class. class_ref resolves it
		/// on first use, and every method-ID lookup in this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/service/ResponderAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the virtual methods below tell a plain
		/// ResponderAdapter from a managed subclass; see the GetType check in ErrHandler.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResponderAdapter); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance, and available to subclasses for
		/// the same purpose.
		/// </summary>
		protected ResponderAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ResponderAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this object. Creating
			// another would leave two Java objects behind one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be of that subclass's own Java
				// type, so that Java calls to errHandler and resultHandler reach the managed
				// overrides.
				if (GetType () != typeof (ResponderAdapter)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For an exact ResponderAdapter, the Java ResponderAdapter is built through its
				// no-argument <init>, with the method ID cached for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the native errHandler entry point. It is created once, and the same
		/// delegate is handed back on every request.
		/// </summary>
		static Delegate cb_errHandler_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ErrHandler. The runtime calls it when a subclass's
		/// Java type needs its errHandler bound to n_ErrHandler.
		/// </summary>
		static Delegate GetErrHandler_ILjava_lang_String_Handler ()
		{
			if (cb_errHandler_ILjava_lang_String_ == null)
				cb_errHandler_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ErrHandler_ILjava_lang_String_);
			return cb_errHandler_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed peer for the Java this, converts the Java
		/// string, then makes a virtual call so a subclass override runs. It uses DoNotTransfer
		/// because both references belong to the calling JNI frame.
		/// </summary>
		static void n_ErrHandler_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::AddLive.ResponderAdapter __this = global::Java.Lang.Object.GetObject<global::AddLive.ResponderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ErrHandler (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_errHandler_ILjava_lang_String_;
		[Register ("errHandler", "(ILjava/lang/String;)V", "GetErrHandler_ILjava_lang_String_Handler")]
		public virtual unsafe void ErrHandler (int p0, string p1)
		{
			if (id_errHandler_ILjava_lang_String_ == IntPtr.Zero)
				id_errHandler_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "errHandler", "(ILjava/lang/String;)V");
			// NewString creates a local reference; the finally block deletes it even if the Java
			// call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two stack-allocated JNI arguments: the int, then the string reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For an exact ResponderAdapter a normal virtual call is made. For a subclass, a
				// nonvirtual call runs the Java ResponderAdapter body directly, because a virtual
				// call would route back through the subclass's Java override into the managed
				// override, so base.ErrHandler called from an override would recurse without end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_errHandler_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "errHandler", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_resultHandler_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetResultHandler_Ljava_lang_Object_Handler ()
		{
			if (cb_resultHandler_Ljava_lang_Object_ == null)
				cb_resultHandler_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResultHandler_Ljava_lang_Object_);
			return cb_resultHandler_Ljava_lang_Object_;
		}

		static void n_ResultHandler_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.ResponderAdapter __this = global::Java.Lang.Object.GetObject<global::AddLive.ResponderAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 may be any Java object. GetObject finds or creates a managed wrapper for it
			// without taking ownership of the reference.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResultHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_resultHandler_Ljava_lang_Object_;
		[Register ("resultHandler", "(Ljava/lang/Object;)V", "GetResultHandler_Ljava_lang_Object_Handler")]
		public virtual unsafe void ResultHandler (global::Java.Lang.Object p0)
		{
			if (id_resultHandler_Ljava_lang_Object_ == IntPtr.Zero)
				id_resultHandler_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "resultHandler", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same dispatch choice as in ErrHandler. No local reference is created here, so
			// there is nothing to release.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resultHandler_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resultHandler", "(Ljava/lang/Object;)V"), __args);
		}
	}

	[global::Android.Runtime.Register ("com/addlive/service/Responder", DoNotGenerateAcw=true)]
	internal partial class IResponderInvoker : global::Java.Lang.Object, IResponder {

		/// <summary>
		/// Resolved once when the type is initialized, and used only by Validate to check that a
		/// handle is an instance of Responder.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/service/Responder");
		/// <summary>
		/// Per-instance global reference to the actual runtime class of the wrapped object, which
		/// can be any Java class implementing Responder.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gets a managed IResponder for a Java handle through the runtime's peer lookup, passing
		/// the ownership mode along.
		/// </summary>
		public static IResponder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IResponder> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper takes it. For example, a java.lang.String handle
		/// would fail with that class name in the message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.addlive.service.Responder"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor. Zeroing the field makes a
		/// second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IResponderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within this call.
			// Promoting it to a global reference keeps the class usable for the object's lifetime,
			// and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IResponderInvoker); }
		}

		static Delegate cb_errHandler_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetErrHandler_ILjava_lang_String_Handler ()
		{
			if (cb_errHandler_ILjava_lang_String_ == null)
				cb_errHandler_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ErrHandler_ILjava_lang_String_);
			return cb_errHandler_ILjava_lang_String_;
		}

		/// <summary>
		/// Java calls into a managed IResponder land here and are dispatched through the interface
		/// to whatever managed implementation the peer is.
		/// </summary>
		static void n_ErrHandler_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IResponder __this = global::Java.Lang.Object.GetObject<IResponder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ErrHandler (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, not static: the ID is resolved against this object's own class_ref,
		/// which can differ between invokers.
		/// </summary>
		IntPtr id_errHandler_ILjava_lang_String_;
		public void ErrHandler (int p0, string p1)
		{
			if (id_errHandler_ILjava_lang_String_ == IntPtr.Zero)
				id_errHandler_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "errHandler", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Always a virtual call, so the Java implementing class's errHandler runs. The
				// local string reference is freed in finally.
				JNIEnv.CallVoidMethod (Handle, id_errHandler_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_resultHandler_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetResultHandler_Ljava_lang_Object_Handler ()
		{
			if (cb_resultHandler_Ljava_lang_Object_ == null)
				cb_resultHandler_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResultHandler_Ljava_lang_Object_);
			return cb_resultHandler_Ljava_lang_Object_;
		}

		static void n_ResultHandler_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IResponder __this = global::Java.Lang.Object.GetObject<IResponder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResultHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_resultHandler_Ljava_lang_Object_;
		public void ResultHandler (global::Java.Lang.Object p0)
		{
			if (id_resultHandler_Ljava_lang_Object_ == IntPtr.Zero)
				id_resultHandler_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "resultHandler", "(Ljava/lang/Object;)V");
			// Resolved lazily like errHandler, and dispatched virtually to the Java
			// implementation.
			JNIEnv.CallVoidMethod (Handle, id_resultHandler_Ljava_lang_Object_, new JValue (p0));
		}
	}
}
