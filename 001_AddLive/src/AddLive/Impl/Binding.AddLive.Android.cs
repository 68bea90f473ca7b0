/*
 * Lets managed code create the Java class ADLServiceImpl and call its methods over JNI, and lets
 * Java call back into managed code through registered native methods. Each Java method is bound by
 * four cooperating members: a static method ID used by the public managed method, a static n_
 * callback that Java invokes, a cached delegate wrapping that callback, and a handler getter named
 * in the Register attribute through which the runtime finds the delegate. Outgoing calls turn
 * managed strings, byte arrays and lists into JNI local references and pack them into a stack
 * array of JValue in signature order. They then choose a virtual or nonvirtual call by comparing
 * GetType with ThresholdType, and free the references in finally. Incoming calls wrap raw handles
 * without taking ownership and forward to the managed method, copying byte arrays back afterwards.
 * The class handle and the id_ fields are static and filled lazily on first use, so all instances
 * share them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AddLive.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']"
	[global::Android.Runtime.Register ("com/addlive/impl/ADLServiceImpl", DoNotGenerateAcw=true)]
	public partial class ADLServiceImpl : global::Java.Lang.Object, global::AddLive.ALService {
		/// <summary>
		/// Receives the Java class reference that JNIEnv.FindClass stores on the first read of
		/// class_ref; it starts at IntPtr.Zero and is shared by every instance. The nested
		/// ADLBroadcastHandler keeps its own field of the same name.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class whether it takes over javaReference or leaves it to the caller. The runtime uses
		/// this signature when a Java handle of this type reaches managed code without a wrapper.
		/// </summary>
		protected ADLServiceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the class reference on the first
		/// read, so later reads return the stored value instead of searching by the slash-separated
		/// name again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/ADLServiceImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own method bodies the nonvirtual branches below call; every bound
		/// method compares GetType() with ThresholdType to decide whether to use it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact managed type for which calls stay virtual; any managed subclass compares
		/// unequal to it and is routed to the nonvirtual branch pinned to ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ADLServiceImpl); }
		}

		/// <summary>
		/// Constructor ID for the three-argument Java constructor; only the exact-type path reads
		/// it, while the subclass path passes the signature string to StartCreateInstance and
		/// FinishCreateInstance instead.
		/// </summary>
		static IntPtr id_ctor_Lcom_addlive_impl_ADLNativeWrapper_Landroid_content_Context_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/constructor[@name='ADLServiceImpl' and count(parameter)=3 and parameter[1][@type='com.addlive.impl.ADLNativeWrapper'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='boolean']]"
		public unsafe ADLServiceImpl (global::AddLive.Impl.IADLNativeWrapper p0, global::Android.Content.Context mcontext, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this managed instance, so
			// returning early keeps a second Java object from being built for it.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass, the Java object has to be an instance of that subclass's
				// own Java type rather than com/addlive/impl/ADLServiceImpl. If it were the base
				// type, the Java side could never reach the subclass's overrides.
				// StartCreateInstance allocates an instance of that type, and FinishCreateInstance
				// runs its constructor. Both calls must use the same signature and the same three
				// arguments in the same order.
				if (GetType () != typeof (ADLServiceImpl)) {
					// SetHandle receives the new local reference with TransferLocalRef, so the
					// wrapper takes it over and nothing here deletes it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/addlive/impl/ADLNativeWrapper;Landroid/content/Context;Z)V", new JValue (p0), new JValue (mcontext), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					// Runs only after SetHandle, because it needs Handle to point at the freshly
					// allocated object whose constructor it now runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/addlive/impl/ADLNativeWrapper;Landroid/content/Context;Z)V", new JValue (p0), new JValue (mcontext), new JValue (p2));
					// Without this return the code would fall through to NewObject, build a second
					// Java object of the base type and replace the handle just set.
					return;
				}

				// JNI addresses a constructor as the method named <init>; the ID is resolved once
				// against class_ref and then reused by every later exact-type construction.
				if (id_ctor_Lcom_addlive_impl_ADLNativeWrapper_Landroid_content_Context_Z == IntPtr.Zero)
					id_ctor_Lcom_addlive_impl_ADLNativeWrapper_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/addlive/impl/ADLNativeWrapper;Landroid/content/Context;Z)V");
				// NewObject allocates and constructs in one step; the JValue order native wrapper,
				// context, boolean must match the parameter order of the signature string.
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_addlive_impl_ADLNativeWrapper_Landroid_content_Context_Z, new JValue (p0), new JValue (mcontext), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapper around n_AddServiceListener after the first handler request, so the
		/// delegate is created once per process rather than on each registration.
		/// </summary>
		static Delegate cb_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter by the name given as the third Register argument on
		/// AddServiceListener; nothing in this class calls it directly.
		/// </summary>
		static Delegate GetAddServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_Handler ()
		{
			if (cb_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ == null)
				cb_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_);
			return cb_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		}

		/// <summary>
		/// Runs when Java invokes addServiceListener through the registered native method;
		/// DoNotTransfer is used throughout because JNI owns the local references passed into a
		/// native call for its duration.
		/// </summary>
		static void n_AddServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The overload taking jnienv finds or creates the managed wrapper for the Java
			// receiver object.
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IAddLiveServiceListener p1 = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the public method on the static type ADLServiceImpl, which sends the
			// call back over JNI; for a subclass instance that path is nonvirtual, so it reaches
			// ThresholdClass's body.
			__this.AddServiceListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds addServiceListener(Responder, AddLiveServiceListener). Both arguments are passed
		/// by handle, so Java receives the very objects the caller holds.
		/// </summary>
		static IntPtr id_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='addServiceListener' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='com.addlive.service.listener.AddLiveServiceListener']]"
		[Register ("addServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V", "GetAddServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_Handler")]
		public unsafe void AddServiceListener (global::AddLive.IResponder p0, global::AddLive.IAddLiveServiceListener p1)
		{
			// A zero ID means addServiceListener has not been looked up yet; once resolved against
			// class_ref it stays in the static field for all instances.
			if (id_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ == IntPtr.Zero)
				id_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNIEnv.GetMethodID (class_ref, "addServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V");

			try {
				// Two slots in signature order: slot 0 carries the responder handle and slot 1 the
				// listener handle. The stack buffer lasts until the method returns, which covers
				// the synchronous JNI call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Exact-type instances make a virtual call with the cached ID; subclass instances
				// make a nonvirtual call on ThresholdClass whose ID is looked up again on every
				// call because it is not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached wrapper for n_CancelDeferredDisconnect; null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on CancelDeferredDisconnect when natives
		/// are registered.
		/// </summary>
		static Delegate GetCancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for cancelDeferredDisconnect: it unwraps the receiver, the
		/// responder and the string, then forwards all three.
		/// </summary>
		static void n_CancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a new managed string, so later use of p1 does
			// not depend on native_p1 staying valid.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CancelDeferredDisconnect (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cancelDeferredDisconnect with signature (Responder, String)V, filled
		/// lazily by the check below.
		/// </summary>
		static IntPtr id_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='cancelDeferredDisconnect' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String']]"
		[Register ("cancelDeferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetCancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_Handler")]
		public unsafe void CancelDeferredDisconnect (global::AddLive.IResponder p0, string p1)
		{
			if (id_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelDeferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			// The Java string is a local reference made from p1; it is created before try so the
			// finally block always has a handle to release.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// A string goes in as its JNI handle native_p1 rather than as the managed string,
				// because JValue carries only references and primitives.
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelDeferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V"), __args);
			} finally {
				// Freed even when the Java call throws, so repeated calls do not fill the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate around n_Connect, built at most once and then returned on every later handler
		/// request.
		/// </summary>
		static Delegate cb_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
#pragma warning disable 0169
		static Delegate GetConnect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_Handler ()
		{
			if (cb_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ == null)
				cb_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_);
			return cb_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		}

		/// <summary>
		/// Bridge for Java calls to connect; both arguments are Java objects, so each is wrapped
		/// with GetObject and no string or array conversion is needed.
		/// </summary>
		static void n_Connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 is wrapped as the managed binding type ALConnectionDescriptor, which matches
			// ConnectionDescriptor in the Java signature.
			global::AddLive.ALConnectionDescriptor p1 = global::Java.Lang.Object.GetObject<global::AddLive.ALConnectionDescriptor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='com.addlive.service.ConnectionDescriptor']]"
		[Register ("connect", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V", "GetConnect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_Handler")]
		public unsafe void Connect (global::AddLive.IResponder p0, global::AddLive.ALConnectionDescriptor p1)
		{
			// The connect ID is tied to its full signature; a changed parameter type needs a new
			// signature string or GetMethodID finds no method.
			if (id_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ == IntPtr.Zero)
				id_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ = JNIEnv.GetMethodID (class_ref, "connect", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V");

			try {
				// Two slots: the responder at index 0 and the connection descriptor at index 1,
				// both passed as object handles.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Neither argument creates a local reference here, which is why the finally block
				// below has nothing to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_IHandler ()
		{
			if (cb_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I == null)
				cb_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_DeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I);
			return cb_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java passes the int p2 as a plain value, so unlike the handles it needs no wrapping
		/// before the call is forwarded.
		/// </summary>
		static void n_DeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string handle is copied into a managed string; native_p1 itself is not deleted
			// here because the Java caller owns it.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeferredDisconnect (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deferredDisconnect (Responder, String, int)V, resolved on first use.
		/// </summary>
		static IntPtr id_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='deferredDisconnect' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("deferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V", "GetDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_IHandler")]
		public unsafe void DeferredDisconnect (global::AddLive.IResponder p0, string p1, int p2)
		{
			if (id_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I == IntPtr.Zero)
				id_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "deferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V");
			// Local reference to a Java copy of p1, released in finally once the call returns or
			// throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				// Three slots matching (Responder, String, I)V: slot 0 the responder, slot 1 the
				// string handle, slot 2 the int. Passing 5000 puts 5000 in slot 2 unchanged.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V"), __args);
			} finally {
				// Only the string needs releasing; the responder handle belongs to its wrapper and
				// the int is not a reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_Disconnect, created on the first handler request and kept for the life of
		/// the process.
		/// </summary>
		static Delegate cb_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calls to disconnect: wraps the responder, copies the string and forwards
		/// to Disconnect.
		/// </summary>
		static void n_Disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for disconnect (Responder, String)V; zero until the first call looks it up.
		/// </summary>
		static IntPtr id_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='disconnect' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String']]"
		[Register ("disconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_Handler")]
		public unsafe void Disconnect (global::AddLive.IResponder p0, string p1)
		{
			if (id_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "disconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			// The string handle is created before try so that finally can release it on every path
			// out of the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The same type test as the other methods: virtual dispatch for the exact type,
				// nonvirtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the Java string made for p1 after the call completes.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_Draw, whose Action has three parameters because draw takes a single
		/// argument.
		/// </summary>
		static Delegate cb_draw_Lcom_addlive_service_DrawRequest_;
#pragma warning disable 0169
		static Delegate GetDraw_Lcom_addlive_service_DrawRequest_Handler ()
		{
			if (cb_draw_Lcom_addlive_service_DrawRequest_ == null)
				cb_draw_Lcom_addlive_service_DrawRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Lcom_addlive_service_DrawRequest_);
			return cb_draw_Lcom_addlive_service_DrawRequest_;
		}

		/// <summary>
		/// Bridge for Java calls to draw: wraps the request object as ALDrawRequest and forwards
		/// it.
		/// </summary>
		static void n_Draw_Lcom_addlive_service_DrawRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALDrawRequest p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALDrawRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for draw (DrawRequest)V, looked up once against class_ref.
		/// </summary>
		static IntPtr id_draw_Lcom_addlive_service_DrawRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='com.addlive.service.DrawRequest']]"
		[Register ("draw", "(Lcom/addlive/service/DrawRequest;)V", "GetDraw_Lcom_addlive_service_DrawRequest_Handler")]
		public unsafe void Draw (global::AddLive.ALDrawRequest p0)
		{
			if (id_draw_Lcom_addlive_service_DrawRequest_ == IntPtr.Zero)
				id_draw_Lcom_addlive_service_DrawRequest_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lcom/addlive/service/DrawRequest;)V");

			try {
				// One slot holding the request handle; with no string or array argument there is
				// no local reference to free.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_draw_Lcom_addlive_service_DrawRequest_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lcom/addlive/service/DrawRequest;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_FlushEvents, taking three object handles after the environment and
		/// receiver.
		/// </summary>
		static Delegate cb_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetFlushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FlushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_);
			return cb_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Bridge for Java calls to flushEvents: converts the responder, the string and the Long
		/// object before forwarding.
		/// </summary>
		static void n_FlushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third argument is a java.lang.Long object, so it is wrapped as Java.Lang.Long
			// like any other Java object rather than read as a primitive long.
			global::Java.Lang.Long p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FlushEvents (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for flushEvents (Responder, String, Long)V, resolved on first call.
		/// </summary>
		static IntPtr id_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='flushEvents' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Long']]"
		[Register ("flushEvents", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/Long;)V", "GetFlushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public unsafe void FlushEvents (global::AddLive.IResponder p0, string p1, global::Java.Lang.Long p2)
		{
			if (id_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "flushEvents", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/Long;)V");
			// Only p1 needs a new local reference; p0 and p2 already wrap Java objects and are
			// passed by their handles.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Slot 2 carries the Long wrapper's object handle, matching Ljava/lang/Long; in
				// the signature rather than the primitive J.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushEvents", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/Long;)V"), __args);
			} finally {
				// Deletes the string reference; the Long and responder handles are left to their
				// wrappers.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_GetAudioOutputDevice, built once on the first handler request.
		/// </summary>
		static Delegate cb_getAudioOutputDevice_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		static Delegate GetGetAudioOutputDevice_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getAudioOutputDevice_Lcom_addlive_service_Responder_ == null)
				cb_getAudioOutputDevice_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAudioOutputDevice_Lcom_addlive_service_Responder_);
			return cb_getAudioOutputDevice_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Bridge for Java calls to getAudioOutputDevice; the Java method returns void, so any
		/// result reaches the caller through the responder object rather than a return value.
		/// </summary>
		static void n_GetAudioOutputDevice_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAudioOutputDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAudioOutputDevice (Responder)V.
		/// </summary>
		static IntPtr id_getAudioOutputDevice_Lcom_addlive_service_Responder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='getAudioOutputDevice' and count(parameter)=1 and parameter[1][@type='com.addlive.service.Responder']]"
		[Register ("getAudioOutputDevice", "(Lcom/addlive/service/Responder;)V", "GetGetAudioOutputDevice_Lcom_addlive_service_Responder_Handler")]
		public unsafe void GetAudioOutputDevice (global::AddLive.IResponder p0)
		{
			if (id_getAudioOutputDevice_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getAudioOutputDevice_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getAudioOutputDevice", "(Lcom/addlive/service/Responder;)V");

			try {
				// A single slot for the responder handle; no conversion or cleanup is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getAudioOutputDevice_Lcom_addlive_service_Responder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioOutputDevice", "(Lcom/addlive/service/Responder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_GetAudioOutputDeviceNames, cached after the first request.
		/// </summary>
		static Delegate cb_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		static Delegate GetGetAudioOutputDeviceNames_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_ == null)
				cb_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAudioOutputDeviceNames_Lcom_addlive_service_Responder_);
			return cb_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Bridge for Java calls to getAudioOutputDeviceNames: wraps the responder and forwards it.
		/// </summary>
		static void n_GetAudioOutputDeviceNames_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAudioOutputDeviceNames (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAudioOutputDeviceNames (Responder)V, looked up once.
		/// </summary>
		static IntPtr id_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='getAudioOutputDeviceNames' and count(parameter)=1 and parameter[1][@type='com.addlive.service.Responder']]"
		[Register ("getAudioOutputDeviceNames", "(Lcom/addlive/service/Responder;)V", "GetGetAudioOutputDeviceNames_Lcom_addlive_service_Responder_Handler")]
		public unsafe void GetAudioOutputDeviceNames (global::AddLive.IResponder p0)
		{
			if (id_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getAudioOutputDeviceNames", "(Lcom/addlive/service/Responder;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call for the exact type, nonvirtual on ThresholdClass for a subclass,
				// with the same single-slot argument buffer either way.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioOutputDeviceNames", "(Lcom/addlive/service/Responder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_GetConnectionByScope; it wraps a Func rather than an Action because this
		/// Java method returns an object.
		/// </summary>
		static Delegate cb_getConnectionByScope_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetConnectionByScope_Ljava_lang_String_Handler ()
		{
			// The Func's last type argument, IntPtr, is the JNI handle of the returned object that
			// flows back to Java.
			if (cb_getConnectionByScope_Ljava_lang_String_ == null)
				cb_getConnectionByScope_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectionByScope_Ljava_lang_String_);
			return cb_getConnectionByScope_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calls to getConnectionByScope: copies the string, calls the managed
		/// method and returns its result as a JNI handle.
		/// </summary>
		static IntPtr n_GetConnectionByScope_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference, which becomes
			// the native method's return value to the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConnectionByScope (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConnectionByScope (String)ALMediaConnection; the return type is part of
		/// the signature, so it must match exactly.
		/// </summary>
		static IntPtr id_getConnectionByScope_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='getConnectionByScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getConnectionByScope", "(Ljava/lang/String;)Lcom/addlive/service/ALMediaConnection;", "GetGetConnectionByScope_Ljava_lang_String_Handler")]
		public unsafe global::AddLive.IMediaConnection GetConnectionByScope (string p0)
		{
			if (id_getConnectionByScope_Ljava_lang_String_ == IntPtr.Zero)
				id_getConnectionByScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getConnectionByScope", "(Ljava/lang/String;)Lcom/addlive/service/ALMediaConnection;");
			// The only argument is a string, so the argument buffer carries just this handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);

			// Declared outside try so the value can be returned after finally has deleted the
			// string reference.
			global::AddLive.IMediaConnection __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to
				// GetObject, so the result needs no separate delete.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::AddLive.IMediaConnection> (JNIEnv.CallObjectMethod  (Handle, id_getConnectionByScope_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::AddLive.IMediaConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionByScope", "(Ljava/lang/String;)Lcom/addlive/service/ALMediaConnection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string; the returned object's reference was already taken
				// over by its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The result is the wrapped connection object, typed as the IMediaConnection
			// interface.
			return __ret;
		}

		/// <summary>
		/// Delegate for n_GetEventsChecksum, created on first use.
		/// </summary>
		static Delegate cb_getEventsChecksum_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		static Delegate GetGetEventsChecksum_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getEventsChecksum_Lcom_addlive_service_Responder_ == null)
				cb_getEventsChecksum_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetEventsChecksum_Lcom_addlive_service_Responder_);
			return cb_getEventsChecksum_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Bridge for Java calls to getEventsChecksum; the responder is its only argument.
		/// </summary>
		static void n_GetEventsChecksum_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetEventsChecksum (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEventsChecksum (Responder)V, cached after the first lookup.
		/// </summary>
		static IntPtr id_getEventsChecksum_Lcom_addlive_service_Responder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='getEventsChecksum' and count(parameter)=1 and parameter[1][@type='com.addlive.service.Responder']]"
		[Register ("getEventsChecksum", "(Lcom/addlive/service/Responder;)V", "GetGetEventsChecksum_Lcom_addlive_service_Responder_Handler")]
		public unsafe void GetEventsChecksum (global::AddLive.IResponder p0)
		{
			if (id_getEventsChecksum_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getEventsChecksum_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getEventsChecksum", "(Lcom/addlive/service/Responder;)V");

			try {
				// One slot for the responder; the finally block is empty because nothing was
				// allocated.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getEventsChecksum_Lcom_addlive_service_Responder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventsChecksum", "(Lcom/addlive/service/Responder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_GetProperty, taking two object handles after the environment and
		/// receiver.
		/// </summary>
		static Delegate cb_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calls to getProperty: wraps the responder and copies the string name
		/// before forwarding.
		/// </summary>
		static void n_GetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetProperty (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getProperty (Responder, String)V.
		/// </summary>
		static IntPtr id_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='getProperty' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String']]"
		[Register ("getProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetGetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Handler")]
		public unsafe void GetProperty (global::AddLive.IResponder p0, string p1)
		{
			if (id_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			// Java string made from p1, deleted in the finally block below.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Slot 0 is the responder and slot 1 the string handle, in the order of the
				// signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_GetVersion, built at most once.
		/// </summary>
		static Delegate cb_getVersion_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		static Delegate GetGetVersion_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getVersion_Lcom_addlive_service_Responder_ == null)
				cb_getVersion_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetVersion_Lcom_addlive_service_Responder_);
			return cb_getVersion_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Bridge for Java calls to getVersion: wraps the responder and forwards it.
		/// </summary>
		static void n_GetVersion_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetVersion (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getVersion_Lcom_addlive_service_Responder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='getVersion' and count(parameter)=1 and parameter[1][@type='com.addlive.service.Responder']]"
		[Register ("getVersion", "(Lcom/addlive/service/Responder;)V", "GetGetVersion_Lcom_addlive_service_Responder_Handler")]
		public unsafe void GetVersion (global::AddLive.IResponder p0)
		{
			// Method ID for getVersion (Responder)V; the call that follows passes only the
			// responder.
			if (id_getVersion_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getVersion_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getVersion", "(Lcom/addlive/service/Responder;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getVersion_Lcom_addlive_service_Responder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "(Lcom/addlive/service/Responder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_GetVideoCaptureDevice, cached after the first handler request.
		/// </summary>
		static Delegate cb_getVideoCaptureDevice_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		static Delegate GetGetVideoCaptureDevice_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getVideoCaptureDevice_Lcom_addlive_service_Responder_ == null)
				cb_getVideoCaptureDevice_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetVideoCaptureDevice_Lcom_addlive_service_Responder_);
			return cb_getVideoCaptureDevice_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Bridge for Java calls to getVideoCaptureDevice, forwarding the wrapped responder.
		/// </summary>
		static void n_GetVideoCaptureDevice_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetVideoCaptureDevice (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getVideoCaptureDevice_Lcom_addlive_service_Responder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='getVideoCaptureDevice' and count(parameter)=1 and parameter[1][@type='com.addlive.service.Responder']]"
		[Register ("getVideoCaptureDevice", "(Lcom/addlive/service/Responder;)V", "GetGetVideoCaptureDevice_Lcom_addlive_service_Responder_Handler")]
		public unsafe void GetVideoCaptureDevice (global::AddLive.IResponder p0)
		{
			// Method ID for getVideoCaptureDevice (Responder)V, looked up lazily.
			if (id_getVideoCaptureDevice_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getVideoCaptureDevice_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getVideoCaptureDevice", "(Lcom/addlive/service/Responder;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getVideoCaptureDevice_Lcom_addlive_service_Responder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoCaptureDevice", "(Lcom/addlive/service/Responder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_GetVideoCaptureDeviceNames, created once.
		/// </summary>
		static Delegate cb_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		static Delegate GetGetVideoCaptureDeviceNames_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ == null)
				cb_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetVideoCaptureDeviceNames_Lcom_addlive_service_Responder_);
			return cb_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Bridge for Java calls to getVideoCaptureDeviceNames; like the other single-responder
		/// methods it only wraps and forwards.
		/// </summary>
		static void n_GetVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetVideoCaptureDeviceNames (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='getVideoCaptureDeviceNames' and count(parameter)=1 and parameter[1][@type='com.addlive.service.Responder']]"
		[Register ("getVideoCaptureDeviceNames", "(Lcom/addlive/service/Responder;)V", "GetGetVideoCaptureDeviceNames_Lcom_addlive_service_Responder_Handler")]
		public unsafe void GetVideoCaptureDeviceNames (global::AddLive.IResponder p0)
		{
			// Method ID for getVideoCaptureDeviceNames (Responder)V.
			if (id_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getVideoCaptureDeviceNames", "(Lcom/addlive/service/Responder;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoCaptureDeviceNames", "(Lcom/addlive/service/Responder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_InjectFrame, whose first argument is a Java byte array handle.
		/// </summary>
		static Delegate cb_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_;
#pragma warning disable 0169
		static Delegate GetInjectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_Handler ()
		{
			if (cb_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ == null)
				cb_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InjectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_);
			return cb_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_;
		}

		/// <summary>
		/// Bridge for Java calls to injectFrame: copies the byte array into managed memory, runs
		/// the managed method, then writes the bytes back.
		/// </summary>
		static void n_InjectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy of the Java byte[], so changes to p0 do not reach
			// Java until they are copied back below.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::AddLive.LServiceVideoFrameMetadata p1 = global::Java.Lang.Object.GetObject<global::AddLive.LServiceVideoFrameMetadata> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The metadata p1 is wrapped as LServiceVideoFrameMetadata, matching the nested Java
			// type in the signature.
			__this.InjectFrame (p0, p1);
			// Writes the managed copy back into the Java array so the Java caller sees any change;
			// a null array from Java skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for injectFrame ([B, VideoFrameMetadata)V; the $ in the signature marks the
		/// nested Java class.
		/// </summary>
		static IntPtr id_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='injectFrame' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.addlive.service.AddLiveService.VideoFrameMetadata']]"
		[Register ("injectFrame", "([BLcom/addlive/service/AddLiveService$VideoFrameMetadata;)V", "GetInjectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_Handler")]
		public unsafe void InjectFrame (byte[] p0, global::AddLive.LServiceVideoFrameMetadata p1)
		{
			if (id_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ == IntPtr.Zero)
				id_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ = JNIEnv.GetMethodID (class_ref, "injectFrame", "([BLcom/addlive/service/AddLiveService$VideoFrameMetadata;)V");
			// NewArray copies p0 into a new Java byte[]; a 4-byte frame gives a Java array of the
			// same 4 bytes.
			IntPtr native_p0 = JNIEnv.NewArray (p0);

			try {
				JValue* __args = stackalloc JValue [2];
				// The Java array handle goes in slot 0 and the metadata object in slot 1.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "injectFrame", "([BLcom/addlive/service/AddLiveService$VideoFrameMetadata;)V"), __args);
			} finally {
				// Copy-back and release happen only when p0 is non-null, so a null frame skips
				// both.
				if (p0 != null) {
					// Copies the Java array into p0 so that changes made on the Java side reach
					// the caller's array; it must run before the reference is deleted.
					JNIEnv.CopyArray (native_p0, p0);
					// Deleted after the copy, because the handle is no longer valid once released.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for n_MonitorSpeechActivity; its Action ends in bool to match the Z in the Java
		/// signature.
		/// </summary>
		static Delegate cb_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetMonitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_ZHandler ()
		{
			// The bool parameter of the delegate type receives the jboolean value by value.
			if (cb_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z == null)
				cb_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_MonitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z);
			return cb_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Bridge for Java calls to monitorSpeechActivity: wraps the responder, copies the string
		/// and passes the bool through unchanged.
		/// </summary>
		static void n_MonitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MonitorSpeechActivity (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for monitorSpeechActivity (Responder, String, boolean)V.
		/// </summary>
		static IntPtr id_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='monitorSpeechActivity' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("monitorSpeechActivity", "(Lcom/addlive/service/Responder;Ljava/lang/String;Z)V", "GetMonitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_ZHandler")]
		public unsafe void MonitorSpeechActivity (global::AddLive.IResponder p0, string p1, bool p2)
		{
			if (id_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z == IntPtr.Zero)
				id_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "monitorSpeechActivity", "(Lcom/addlive/service/Responder;Ljava/lang/String;Z)V");
			// Local reference for p1, released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Slot 2 holds the bool as a JNI boolean, matching the trailing Z in the
				// signature.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "monitorSpeechActivity", "(Lcom/addlive/service/Responder;Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_NetworkTest, created on first handler request.
		/// </summary>
		static Delegate cb_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
#pragma warning disable 0169
		static Delegate GetNetworkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_Handler ()
		{
			if (cb_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ == null)
				cb_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NetworkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_);
			return cb_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		}

		/// <summary>
		/// Bridge for Java calls to networkTest; it has the same argument shape as connect: a
		/// responder and a connection descriptor.
		/// </summary>
		static void n_NetworkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALConnectionDescriptor p1 = global::Java.Lang.Object.GetObject<global::AddLive.ALConnectionDescriptor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NetworkTest (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for networkTest, which shares connect's parameter list but is looked up by its
		/// own name.
		/// </summary>
		static IntPtr id_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='networkTest' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='com.addlive.service.ConnectionDescriptor']]"
		[Register ("networkTest", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V", "GetNetworkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_Handler")]
		public unsafe void NetworkTest (global::AddLive.IResponder p0, global::AddLive.ALConnectionDescriptor p1)
		{
			if (id_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ == IntPtr.Zero)
				id_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ = JNIEnv.GetMethodID (class_ref, "networkTest", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V");

			try {
				// Two object slots and no conversions, so there is nothing to release afterwards.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "networkTest", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_Publish, taking three object handles.
		/// </summary>
		static Delegate cb_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
#pragma warning disable 0169
		static Delegate GetPublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Handler ()
		{
			if (cb_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ == null)
				cb_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_);
			return cb_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		}

		/// <summary>
		/// Bridge for Java calls to publish: wraps the responder, copies the string and wraps the
		/// MediaType.
		/// </summary>
		static void n_Publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// MediaType arrives as a Java object reference, so it is wrapped with GetObject rather
			// than read as a number.
			global::AddLive.MediaType p2 = global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Publish (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for publish (Responder, String, MediaType)V.
		/// </summary>
		static IntPtr id_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='publish' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.addlive.service.MediaType']]"
		[Register ("publish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V", "GetPublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Handler")]
		public unsafe void Publish (global::AddLive.IResponder p0, string p1, global::AddLive.MediaType p2)
		{
			if (id_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ == IntPtr.Zero)
				id_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ = JNIEnv.GetMethodID (class_ref, "publish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V");
			// Only the string needs a fresh local reference; the MediaType is passed through its
			// existing wrapper.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Slot 2 takes the MediaType object handle, in the same position as in the
				// signature.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "publish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_ReconfigureVideo, taking three object handles.
		/// </summary>
		static Delegate cb_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_;
#pragma warning disable 0169
		static Delegate GetReconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_Handler ()
		{
			if (cb_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ == null)
				cb_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_);
			return cb_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_;
		}

		/// <summary>
		/// Bridge for Java calls to reconfigureVideo: wraps the responder and the stream descriptor
		/// and copies the string.
		/// </summary>
		static void n_ReconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The descriptor is wrapped as ALVideoStreamDescriptor, matching VideoStreamDescriptor
			// in the signature.
			global::AddLive.ALVideoStreamDescriptor p2 = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ReconfigureVideo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for reconfigureVideo (Responder, String, VideoStreamDescriptor)V.
		/// </summary>
		static IntPtr id_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='reconfigureVideo' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.addlive.service.VideoStreamDescriptor']]"
		[Register ("reconfigureVideo", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/VideoStreamDescriptor;)V", "GetReconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_Handler")]
		public unsafe void ReconfigureVideo (global::AddLive.IResponder p0, string p1, global::AddLive.ALVideoStreamDescriptor p2)
		{
			if (id_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ == IntPtr.Zero)
				id_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ = JNIEnv.GetMethodID (class_ref, "reconfigureVideo", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/VideoStreamDescriptor;)V");
			// Java string for p1; slots 0 to 2 then hold responder, string and descriptor in
			// signature order.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconfigureVideo", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/VideoStreamDescriptor;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_Release, the only callback here with no arguments beyond the environment
		/// and receiver.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			// The Action type has just two IntPtr parameters because release takes no arguments.
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Because Release is virtual, __this.Release dispatches to a managed subclass override
		/// when one exists.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards with no arguments; the override, or the base method that calls Java, does
			// the work.
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for release ()V, cached after the first call.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// With the ()V signature there is no argument buffer; the overloads without args are
			// used below.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				// A subclass that calls base.Release() takes the nonvirtual branch, which runs
				// ThresholdClass's release instead of dispatching back to the Java subclass,
				// avoiding a loop back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_RemoveServiceListener, the counterpart of the addServiceListener
		/// callback.
		/// </summary>
		static Delegate cb_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
#pragma warning disable 0169
		static Delegate GetRemoveServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ == null)
				cb_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_);
			return cb_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		}

		/// <summary>
		/// Bridge for Java calls to removeServiceListener: wraps the responder and the listener and
		/// forwards both.
		/// </summary>
		static void n_RemoveServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IAddLiveServiceListener p1 = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds removeServiceListener(Responder, AddLiveServiceListener). The listener handle
		/// passed here is the one Java compares against.
		/// </summary>
		static IntPtr id_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='removeServiceListener' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='com.addlive.service.listener.AddLiveServiceListener']]"
		[Register ("removeServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V", "GetRemoveServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_Handler")]
		public unsafe void RemoveServiceListener (global::AddLive.IResponder p0, global::AddLive.IAddLiveServiceListener p1)
		{
			// Method ID for removeServiceListener, with the same parameter list as
			// addServiceListener but resolved by its own name.
			if (id_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ == IntPtr.Zero)
				id_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V");

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// Slot 1 carries the listener's handle from its wrapper; no new reference is made
				// for it.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_RenderSink, a Func because renderSink returns an int.
		/// </summary>
		static Delegate cb_renderSink_Lcom_addlive_service_RenderRequest_;
#pragma warning disable 0169
		static Delegate GetRenderSink_Lcom_addlive_service_RenderRequest_Handler ()
		{
			if (cb_renderSink_Lcom_addlive_service_RenderRequest_ == null)
				cb_renderSink_Lcom_addlive_service_RenderRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_RenderSink_Lcom_addlive_service_RenderRequest_);
			return cb_renderSink_Lcom_addlive_service_RenderRequest_;
		}

		/// <summary>
		/// Bridge for Java calls to renderSink: wraps the request and returns the managed method's
		/// int result.
		/// </summary>
		static int n_RenderSink_Lcom_addlive_service_RenderRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALRenderRequest p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALRenderRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int goes back to Java unchanged; for example a managed result of 3 is what the
			// Java caller receives.
			int __ret = __this.RenderSink (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_renderSink_Lcom_addlive_service_RenderRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='renderSink' and count(parameter)=1 and parameter[1][@type='com.addlive.service.RenderRequest']]"
		[Register ("renderSink", "(Lcom/addlive/service/RenderRequest;)I", "GetRenderSink_Lcom_addlive_service_RenderRequest_Handler")]
		public unsafe int RenderSink (global::AddLive.ALRenderRequest p0)
		{
			if (id_renderSink_Lcom_addlive_service_RenderRequest_ == IntPtr.Zero)
				id_renderSink_Lcom_addlive_service_RenderRequest_ = JNIEnv.GetMethodID (class_ref, "renderSink", "(Lcom/addlive/service/RenderRequest;)I");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns from inside try; the empty finally still runs after the value has been
				// read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_renderSink_Lcom_addlive_service_RenderRequest_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderSink", "(Lcom/addlive/service/RenderRequest;)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the first of four sendMessage overloads, the one taking a byte array.
		/// </summary>
		static Delegate cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB == null)
				cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB);
			return cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Bridge for sendMessage (Responder, String, byte[]): copies the string and the array,
		/// forwards them, then writes the array back.
		/// </summary>
		static void n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java byte[]; changes the managed method makes to it are written
			// back below.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendMessage (p0, p1, p2);
			// Copies p2 back into the Java array so the Java caller sees changes; skipped when
			// Java passed no array.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overloaded Java methods share a name, so each sendMessage overload needs its own ID
		/// keyed by its full signature; this one ends in [B.
		/// </summary>
		static IntPtr id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='sendMessage' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[Register ("sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[B)V", "GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBHandler")]
		public unsafe void SendMessage (global::AddLive.IResponder p0, string p1, byte[] p2)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[B)V");
			// Created first, so the finally block releases it after the array.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// NewArray copies p2 into a new Java byte[]; a 10-byte message gives a 10-element Java
			// array.
			IntPtr native_p2 = JNIEnv.NewArray (p2);

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[B)V"), __args);
			} finally {
				// For a non-null p2, the Java array is copied back and then released; a null p2
				// skips both steps.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				// Releases the string; this runs whether or not an array was passed.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the sendMessage overload taking a byte array and a Long.
		/// </summary>
		static Delegate cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_Handler ()
		{
			if (cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ == null)
				cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_);
			return cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_;
		}

		/// <summary>
		/// Bridge for sendMessage (Responder, String, byte[], Long): four argument handles after
		/// the environment and receiver.
		/// </summary>
		static void n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Long is wrapped as a Java object, matching the boxed type in the signature.
			global::Java.Lang.Long p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1, p2, p3);
			// Writes the managed byte copy back into the Java array once the call returns, unless
			// Java passed null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The fourth parameter Ljava/lang/Long; separates this overload's ID from the
		/// three-argument byte array one.
		/// </summary>
		static IntPtr id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='sendMessage' and count(parameter)=4 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]'] and parameter[4][@type='java.lang.Long']]"
		[Register ("sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[BLjava/lang/Long;)V", "GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_Handler")]
		public unsafe void SendMessage (global::AddLive.IResponder p0, string p1, byte[] p2, global::Java.Lang.Long p3)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[BLjava/lang/Long;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);

			try {
				// Four slots in order: responder, string handle, array handle, Long handle.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[BLjava/lang/Long;)V"), __args);
			} finally {
				// Same copy-back rule as the three-argument overload: only for a non-null p2, and
				// before the handle is deleted.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the sendMessage overload whose payload is a second string instead of bytes.
		/// </summary>
		static Delegate cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for sendMessage (Responder, String, String): copies both strings and forwards
		/// them.
		/// </summary>
		static void n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID for the (Responder, String, String) overload, distinct from the byte array ones
		/// because the third parameter type differs.
		/// </summary>
		static IntPtr id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='sendMessage' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V", "GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe void SendMessage (global::AddLive.IResponder p0, string p1, string p2)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Each string gets its own local reference; both are freed in finally.
			IntPtr native_p2 = JNIEnv.NewString (p2);

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the two string references, the second one first; neither is used after the
				// call.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the last sendMessage overload: two strings and a Long.
		/// </summary>
		static Delegate cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_);
			return cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Bridge for sendMessage (Responder, String, String, Long): two string copies and one Long
		/// wrapper.
		/// </summary>
		static void n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the four-argument string overload, resolved once and kept for every later call.
		/// </summary>
		static IntPtr id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='sendMessage' and count(parameter)=4 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Long']]"
		[Register ("sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V", "GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public unsafe void SendMessage (global::AddLive.IResponder p0, string p1, string p2, global::Java.Lang.Long p3)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);

			try {
				// Four slots: responder, first string, second string, then the Long object handle.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V"), __args);
			} finally {
				// Both string references are released; the Long and responder remain owned by
				// their wrappers.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_SendReportWithCredentials, taking three object handles.
		/// </summary>
		static Delegate cb_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calls to sendReportWithCredentials: wraps the responder and copies both
		/// strings.
		/// </summary>
		static void n_SendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendReportWithCredentials (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for sendReportWithCredentials (Responder, String, String)V.
		/// </summary>
		static IntPtr id_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='sendReportWithCredentials' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("sendReportWithCredentials", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V", "GetSendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe void SendReportWithCredentials (global::AddLive.IResponder p0, string p1, string p2)
		{
			if (id_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendReportWithCredentials", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V");
			// Second string reference; together with native_p1 it fills slots 1 and 2.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendReportWithCredentials", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases both string references after the call, even when it throws.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_SetAllowedSenders, which takes four object handles including a
		/// java.util.List.
		/// </summary>
		static Delegate cb_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_Handler ()
		{
			if (cb_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ == null)
				cb_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_);
			return cb_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_;
		}

		/// <summary>
		/// Bridge for Java calls to setAllowedSenders: converts the string, the MediaType and the
		/// list before forwarding.
		/// </summary>
		static void n_SetAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::AddLive.MediaType p2 = global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java list as an IList of Long without taking ownership of
			// native_p3.
			global::System.Collections.Generic.IList<global::Java.Lang.Long> p3 = JavaList<global::Java.Lang.Long>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowedSenders (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setAllowedSenders; JNI signatures drop generic types, so the list appears
		/// only as Ljava/util/List;.
		/// </summary>
		static IntPtr id_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='setAllowedSenders' and count(parameter)=4 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.addlive.service.MediaType'] and parameter[4][@type='java.util.List&lt;java.lang.Long&gt;']]"
		[Register ("setAllowedSenders", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;Ljava/util/List;)V", "GetSetAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_Handler")]
		public unsafe void SetAllowedSenders (global::AddLive.IResponder p0, string p1, global::AddLive.MediaType p2, global::System.Collections.Generic.IList<global::Java.Lang.Long> p3)
		{
			if (id_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ == IntPtr.Zero)
				id_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAllowedSenders", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;Ljava/util/List;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// ToLocalJniHandle gives a Java list handle for p3; a list of two Long values yields a
			// two-element java.util.List.
			IntPtr native_p3 = JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p3);

			try {
				// Four slots: responder, string handle, MediaType handle and list handle, in
				// signature order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowedSenders", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;Ljava/util/List;)V"), __args);
			} finally {
				// The string is released first; the list cleanup below depends only on whether p3
				// was non-null.
				JNIEnv.DeleteLocalRef (native_p1);
				// For a non-null p3, the Java list's contents are copied into p3 and then the
				// handle is disposed; a null p3 skips both.
				if (p3 != null) {
					// Copies the Java list back so the caller's p3 reflects any change made on the
					// Java side before the handle is freed.
					JavaList<global::Java.Lang.Long>.CopyToArray (native_p3, p3);
					JavaList<global::Java.Lang.Long>.DisposeLocalRef (native_p3);
				}
			}
		}

		/// <summary>
		/// Delegate for n_SetApplicationId, taking a responder and a Long.
		/// </summary>
		static Delegate cb_setApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_Handler ()
		{
			if (cb_setApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_ == null)
				cb_setApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_);
			return cb_setApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_;
		}

		/// <summary>
		/// Bridge for Java calls to setApplicationId: wraps both arguments and forwards them.
		/// </summary>
		static void n_SetApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The id arrives as a java.lang.Long object, so it is wrapped rather than read as a
			// primitive.
			global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetApplicationId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setApplicationId (Responder, Long)V.
		/// </summary>
		static IntPtr id_setApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='setApplicationId' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.Long']]"
		[Register ("setApplicationId", "(Lcom/addlive/service/Responder;Ljava/lang/Long;)V", "GetSetApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_Handler")]
		public unsafe void SetApplicationId (global::AddLive.IResponder p0, global::Java.Lang.Long p1)
		{
			if (id_setApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_ == IntPtr.Zero)
				id_setApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setApplicationId", "(Lcom/addlive/service/Responder;Ljava/lang/Long;)V");

			try {
				// Two object slots; with no local references created, the finally block is empty.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setApplicationId_Lcom_addlive_service_Responder_Ljava_lang_Long_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setApplicationId", "(Lcom/addlive/service/Responder;Ljava/lang/Long;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the setAudioOutputDevice overload that takes an AudioOutputDevice object.
		/// </summary>
		static Delegate cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_;
#pragma warning disable 0169
		static Delegate GetSetAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_Handler ()
		{
			if (cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ == null)
				cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_);
			return cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_;
		}

		/// <summary>
		/// Bridge for setAudioOutputDevice (Responder, AudioOutputDevice): wraps both and forwards.
		/// </summary>
		static void n_SetAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALAudioOutputDevice p1 = global::Java.Lang.Object.GetObject<global::AddLive.ALAudioOutputDevice> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioOutputDevice (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the object-typed overload; the string overload below needs its own ID because its
		/// signature differs.
		/// </summary>
		static IntPtr id_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='setAudioOutputDevice' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='com.addlive.service.AudioOutputDevice']]"
		[Register ("setAudioOutputDevice", "(Lcom/addlive/service/Responder;Lcom/addlive/service/AudioOutputDevice;)V", "GetSetAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_Handler")]
		public unsafe void SetAudioOutputDevice (global::AddLive.IResponder p0, global::AddLive.ALAudioOutputDevice p1)
		{
			if (id_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ == IntPtr.Zero)
				id_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ = JNIEnv.GetMethodID (class_ref, "setAudioOutputDevice", "(Lcom/addlive/service/Responder;Lcom/addlive/service/AudioOutputDevice;)V");

			try {
				// Slot 1 holds the device object's handle; nothing is converted or released.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioOutputDevice", "(Lcom/addlive/service/Responder;Lcom/addlive/service/AudioOutputDevice;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the setAudioOutputDevice overload that takes a string.
		/// </summary>
		static Delegate cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setAudioOutputDevice (Responder, String): copies the string and forwards it.
		/// </summary>
		static void n_SetAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioOutputDevice (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the string overload of setAudioOutputDevice, resolved separately from the object
		/// overload.
		/// </summary>
		static IntPtr id_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='setAudioOutputDevice' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAudioOutputDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetSetAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Handler")]
		public unsafe void SetAudioOutputDevice (global::AddLive.IResponder p0, string p1)
		{
			if (id_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAudioOutputDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			// Local reference for p1, deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioOutputDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_SetProperty, taking a responder and two strings.
		/// </summary>
		static Delegate cb_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_);
			return cb_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calls to setProperty: copies both strings and forwards them with the
		/// responder.
		/// </summary>
		static void n_SetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetProperty (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setProperty (Responder, String, String)V.
		/// </summary>
		static IntPtr id_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='setProperty' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V", "GetSetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe void SetProperty (global::AddLive.IResponder p0, string p1, string p2)
		{
			if (id_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Second string handle; slots 1 and 2 take native_p1 and native_p2 in that order.
			IntPtr native_p2 = JNIEnv.NewString (p2);

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases both strings after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Bridge for Java calls to setProxyServer: two strings are copied and the int p3 passes
		/// through by value.
		/// </summary>
		static void n_SetProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards all four values in their original order; p3 needs no conversion.
			__this.SetProxyServer (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setProxyServer (Responder, String, String, int)V.
		/// </summary>
		static IntPtr id_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='setProxyServer' and count(parameter)=4 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register ("setProxyServer", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;I)V", "GetSetProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public unsafe void SetProxyServer (global::AddLive.IResponder p0, string p1, string p2, int p3)
		{
			if (id_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setProxyServer", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);

			try {
				// Four slots: responder, two string handles and the int; passing 8080 puts 8080 in
				// slot 3 as a jint.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProxyServer", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the two-argument setVideoCaptureDevice overload.
		/// </summary>
		static Delegate cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setVideoCaptureDevice (Responder, String): copies the string and forwards it.
		/// </summary>
		static void n_SetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoCaptureDevice (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the two-argument overload; the three-argument SurfaceView one is looked up
		/// separately.
		/// </summary>
		static IntPtr id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='setVideoCaptureDevice' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String']]"
		[Register ("setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetSetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Handler")]
		public unsafe void SetVideoCaptureDevice (global::AddLive.IResponder p0, string p1)
		{
			if (id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			// Local reference for p1, released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the setVideoCaptureDevice overload that also takes a SurfaceView.
		/// </summary>
		static Delegate cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_;
#pragma warning disable 0169
		static Delegate GetSetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_Handler ()
		{
			if (cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ == null)
				cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_);
			return cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_;
		}

		/// <summary>
		/// Bridge for setVideoCaptureDevice (Responder, String, SurfaceView): wraps the view along
		/// with the other arguments.
		/// </summary>
		static void n_SetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The SurfaceView handle is wrapped as the platform's Android.Views.SurfaceView type.
			global::Android.Views.SurfaceView p2 = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoCaptureDevice (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the three-argument overload, whose signature ends in Landroid/view/SurfaceView;.
		/// </summary>
		static IntPtr id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='setVideoCaptureDevice' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.view.SurfaceView']]"
		[Register ("setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;Landroid/view/SurfaceView;)V", "GetSetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_Handler")]
		public unsafe void SetVideoCaptureDevice (global::AddLive.IResponder p0, string p1, global::Android.Views.SurfaceView p2)
		{
			if (id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ == IntPtr.Zero)
				id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ = JNIEnv.GetMethodID (class_ref, "setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;Landroid/view/SurfaceView;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				// Three slots: responder, string handle and view handle; only the string is
				// released afterwards.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;Landroid/view/SurfaceView;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_StartEventsTracking, taking a responder and a string.
		/// </summary>
		static Delegate cb_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calls to startEventsTracking: copies the string and forwards it.
		/// </summary>
		static void n_StartEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartEventsTracking (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startEventsTracking (Responder, String)V.
		/// </summary>
		static IntPtr id_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='startEventsTracking' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String']]"
		[Register ("startEventsTracking", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetStartEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_Handler")]
		public unsafe void StartEventsTracking (global::AddLive.IResponder p0, string p1)
		{
			if (id_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startEventsTracking", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			// Java string for p1, freed in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startEventsTracking", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the startLocalVideo overload that takes a SurfaceView.
		/// </summary>
		static Delegate cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_;
#pragma warning disable 0169
		static Delegate GetStartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_Handler ()
		{
			if (cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ == null)
				cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_);
			return cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_;
		}

		/// <summary>
		/// Bridge for startLocalVideo (Responder, SurfaceView): wraps both handles and forwards
		/// them.
		/// </summary>
		static void n_StartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.SurfaceView p1 = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartLocalVideo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the SurfaceView overload; the TextureView overload has its own because the
		/// parameter types differ.
		/// </summary>
		static IntPtr id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='startLocalVideo' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='android.view.SurfaceView']]"
		[Register ("startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/SurfaceView;)V", "GetStartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_Handler")]
		public unsafe void StartLocalVideo (global::AddLive.IResponder p0, global::Android.Views.SurfaceView p1)
		{
			if (id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ == IntPtr.Zero)
				id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ = JNIEnv.GetMethodID (class_ref, "startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/SurfaceView;)V");

			try {
				// Two object slots and no allocated references, so cleanup is empty.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/SurfaceView;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the startLocalVideo overload that takes a TextureView.
		/// </summary>
		static Delegate cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_;
#pragma warning disable 0169
		static Delegate GetStartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_Handler ()
		{
			if (cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ == null)
				cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_);
			return cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_;
		}

		/// <summary>
		/// Bridge for startLocalVideo (Responder, TextureView): identical in shape to the
		/// SurfaceView bridge apart from the wrapped view type.
		/// </summary>
		static void n_StartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.TextureView p1 = global::Java.Lang.Object.GetObject<global::Android.Views.TextureView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartLocalVideo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the TextureView overload of startLocalVideo.
		/// </summary>
		static IntPtr id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='startLocalVideo' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='android.view.TextureView']]"
		[Register ("startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/TextureView;)V", "GetStartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_Handler")]
		public unsafe void StartLocalVideo (global::AddLive.IResponder p0, global::Android.Views.TextureView p1)
		{
			// Passing the SurfaceView signature here would resolve the wrong overload, so each
			// overload keeps its own signature string.
			if (id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ == IntPtr.Zero)
				id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ = JNIEnv.GetMethodID (class_ref, "startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/TextureView;)V");

			try {
				// Slot 1 carries the TextureView's handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/TextureView;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_StartMeasuringStats, ending in int for the trailing I.
		/// </summary>
		static Delegate cb_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetStartMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_IHandler ()
		{
			if (cb_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I == null)
				cb_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_StartMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I);
			return cb_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I;
		}

		/// <summary>
		/// Bridge for Java calls to startMeasuringStats: copies the string and passes the int
		/// through by value.
		/// </summary>
		static void n_StartMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartMeasuringStats (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for startMeasuringStats (Responder, String, int)V.
		/// </summary>
		static IntPtr id_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='startMeasuringStats' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("startMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V", "GetStartMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_IHandler")]
		public unsafe void StartMeasuringStats (global::AddLive.IResponder p0, string p1, int p2)
		{
			if (id_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I == IntPtr.Zero)
				id_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "startMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				// Three slots: responder, string handle, then the int in slot 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_StopLocalVideo, taking only a responder.
		/// </summary>
		static Delegate cb_stopLocalVideo_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		static Delegate GetStopLocalVideo_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_stopLocalVideo_Lcom_addlive_service_Responder_ == null)
				cb_stopLocalVideo_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopLocalVideo_Lcom_addlive_service_Responder_);
			return cb_stopLocalVideo_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Bridge for Java calls to stopLocalVideo; unlike startLocalVideo it carries no view.
		/// </summary>
		static void n_StopLocalVideo_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopLocalVideo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopLocalVideo (Responder)V.
		/// </summary>
		static IntPtr id_stopLocalVideo_Lcom_addlive_service_Responder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='stopLocalVideo' and count(parameter)=1 and parameter[1][@type='com.addlive.service.Responder']]"
		[Register ("stopLocalVideo", "(Lcom/addlive/service/Responder;)V", "GetStopLocalVideo_Lcom_addlive_service_Responder_Handler")]
		public unsafe void StopLocalVideo (global::AddLive.IResponder p0)
		{
			if (id_stopLocalVideo_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_stopLocalVideo_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "stopLocalVideo", "(Lcom/addlive/service/Responder;)V");

			try {
				// One slot for the responder; nothing to release.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopLocalVideo_Lcom_addlive_service_Responder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopLocalVideo", "(Lcom/addlive/service/Responder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_StopMeasuringStats, taking a responder and a string.
		/// </summary>
		static Delegate cb_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calls to stopMeasuringStats: copies the string and forwards it.
		/// </summary>
		static void n_StopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StopMeasuringStats (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopMeasuringStats (Responder, String)V.
		/// </summary>
		static IntPtr id_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='stopMeasuringStats' and count(parameter)=2 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String']]"
		[Register ("stopMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetStopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_Handler")]
		public unsafe void StopMeasuringStats (global::AddLive.IResponder p0, string p1)
		{
			if (id_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			// Java string for p1, freed after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for n_StopRender, whose only argument is an int.
		/// </summary>
		static Delegate cb_stopRender_I;
#pragma warning disable 0169
		static Delegate GetStopRender_IHandler ()
		{
			if (cb_stopRender_I == null)
				cb_stopRender_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StopRender_I);
			return cb_stopRender_I;
		}

		/// <summary>
		/// Bridge for Java calls to stopRender; no object wrapping is needed besides the receiver.
		/// </summary>
		static void n_StopRender_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRender (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stopRender (I)V.
		/// </summary>
		static IntPtr id_stopRender_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='stopRender' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stopRender", "(I)V", "GetStopRender_IHandler")]
		public unsafe void StopRender (int p0)
		{
			if (id_stopRender_I == IntPtr.Zero)
				id_stopRender_I = JNIEnv.GetMethodID (class_ref, "stopRender", "(I)V");

			try {
				// One slot holding the int; for p0 of 2 the Java method receives 2.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopRender_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRender", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_Unpublish, taking three object handles like publish.
		/// </summary>
		static Delegate cb_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
#pragma warning disable 0169
		static Delegate GetUnpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Handler ()
		{
			if (cb_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ == null)
				cb_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_);
			return cb_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		}

		/// <summary>
		/// Bridge for Java calls to unpublish: wraps the responder and the MediaType and copies the
		/// string.
		/// </summary>
		static void n_Unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::AddLive.Impl.ADLServiceImpl __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::AddLive.MediaType p2 = global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Unpublish (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unpublish, with the same parameter list as publish but its own name.
		/// </summary>
		static IntPtr id_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl']/method[@name='unpublish' and count(parameter)=3 and parameter[1][@type='com.addlive.service.Responder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.addlive.service.MediaType']]"
		[Register ("unpublish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V", "GetUnpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Handler")]
		public unsafe void Unpublish (global::AddLive.IResponder p0, string p1, global::AddLive.MediaType p2)
		{
			if (id_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ == IntPtr.Zero)
				id_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ = JNIEnv.GetMethodID (class_ref, "unpublish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V");
			// Local reference for p1, released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Slot 2 holds the MediaType's object handle, as in publish.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unpublish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl.ADLBroadcastHandler']"
		[global::Android.Runtime.Register ("com/addlive/impl/ADLServiceImpl$ADLBroadcastHandler", DoNotGenerateAcw=true)]
		public partial class ADLBroadcastHandler : global::Android.Content.BroadcastReceiver {
			/// <summary>
			/// Class reference for the nested Java class, kept separate from the outer class's
			/// field of the same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			
			/// <summary>
			/// Wraps an existing Java receiver object; transfer decides whether the base takes over
			/// javaReference.
			/// </summary>
			protected ADLBroadcastHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The $ in the name addresses the nested Java class; FindClass stores the result in
			/// this class's java_class_handle on first read.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/addlive/impl/ADLServiceImpl$ADLBroadcastHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls made for managed subclasses of the receiver are pinned to this
			/// nested class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact type for which OnReceive stays virtual; subclasses take the nonvirtual branch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ADLServiceImpl.ADLBroadcastHandler); }
			}

			/// <summary>
			/// Delegate for n_OnReceive, created on the first handler request.
			/// </summary>
			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// Found by the name in OnReceive's Register attribute when natives are registered.
			/// </summary>
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onReceive (Context, Intent)V resolved against the nested class.
			/// </summary>
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
			{
				// Looked up once; later calls reuse the stored ID.
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// A subclass calling base.OnReceive takes the nonvirtual branch and runs this
					// nested class's Java onReceive.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Bridge for Java calls to onReceive: wraps the context and intent and dispatches to
			/// OnReceive, which, being an override, reaches a further managed override when one
			/// exists.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::AddLive.Impl.ADLServiceImpl.ADLBroadcastHandler __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ADLServiceImpl.ADLBroadcastHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch on __this, so a managed subclass's OnReceive runs here.
				__this.OnReceive (p0, p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl.DeferredDisconnectResultAdapter']"
		[global::Android.Runtime.Register ("com/addlive/impl/ADLServiceImpl$DeferredDisconnectResultAdapter", DoNotGenerateAcw=true)]
		public partial class DeferredDisconnectResultAdapter : BaseResultAdapter {
			/// <summary>
			/// Wraps an existing Java DeferredDisconnectResultAdapter and passes the ownership
			/// choice to BaseResultAdapter.
			/// </summary>
			protected DeferredDisconnectResultAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl.DevicesResultAdapter']"
		[global::Android.Runtime.Register ("com/addlive/impl/ADLServiceImpl$DevicesResultAdapter", DoNotGenerateAcw=true)]
		public partial class DevicesResultAdapter : BaseResultAdapter {
			/// <summary>
			/// Wraps an existing Java DevicesResultAdapter; no constructor here creates a new Java
			/// object.
			/// </summary>
			protected DevicesResultAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl.DisconnectResultAdapter']"
		[global::Android.Runtime.Register ("com/addlive/impl/ADLServiceImpl$DisconnectResultAdapter", DoNotGenerateAcw=true)]
		public partial class DisconnectResultAdapter : BaseResultAdapter {
			/// <summary>
			/// Wraps an existing Java DisconnectResultAdapter, with transfer passed through to
			/// BaseResultAdapter.
			/// </summary>
			protected DisconnectResultAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl.MediaConnResultAdapter']"
		[global::Android.Runtime.Register ("com/addlive/impl/ADLServiceImpl$MediaConnResultAdapter", DoNotGenerateAcw=true)]
		public partial class MediaConnResultAdapter : BaseResultAdapter {
			/// <summary>
			/// Wraps an existing Java MediaConnResultAdapter; the base class handles reference
			/// ownership.
			/// </summary>
			protected MediaConnResultAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl.NetworkTestResultAdapter']"
		[global::Android.Runtime.Register ("com/addlive/impl/ADLServiceImpl$NetworkTestResultAdapter", DoNotGenerateAcw=true)]
		public partial class NetworkTestResultAdapter : BaseResultAdapter {
			/// <summary>
			/// Wraps an existing Java NetworkTestResultAdapter, with ownership decided by transfer.
			/// </summary>
			protected NetworkTestResultAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ADLServiceImpl.StringResultAdapter']"
		[global::Android.Runtime.Register ("com/addlive/impl/ADLServiceImpl$StringResultAdapter", DoNotGenerateAcw=true)]
		public partial class StringResultAdapter : BaseResultAdapter {
			/// <summary>
			/// Wraps an existing Java StringResultAdapter and leaves reference handling to
			/// BaseResultAdapter.
			/// </summary>
			protected StringResultAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

}
