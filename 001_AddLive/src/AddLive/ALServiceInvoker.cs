/*
 * Wraps a Java object of class com.addlive.service.AddLiveService so managed code can hold it as
 * an ALService, and routes calls coming from Java into managed ALService implementations. The
 * constructor first passes the handle through Validate. It then keeps a global reference to the
 * object's runtime class, which Dispose releases. Each bound Java method has a static delegate
 * cache, a Get...Handler that fills the cache on first use, and an n_ method that turns raw JNI
 * handles into managed objects and calls the matching ALService method. Every n_ method converts
 * its handles with DoNotTransfer. The n_ methods that receive Java byte arrays copy the managed
 * array back after the call whenever one was produced.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.Content;
using AddLive;
using Java.Lang;
using Java.Util;
using Java.Interop;

namespace AddLive {
	[Register ("com/addlive/service/AddLiveService", DoNotGenerateAcw=true)]
	internal partial class ALServiceInvoker : global::Java.Lang.Object, ALService {

		/// <summary>
		/// Class reference for com/addlive/service/AddLiveService, looked up once when the type is
		/// first initialized. In this class only Validate reads it, to test each incoming handle
		/// before any wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/service/AddLiveService");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be AddLiveService
		/// itself or a subclass. It is set in the constructor and cleared in Dispose, so
		/// IntPtr.Zero means it has already been released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed ALService bound to a JNI handle, reusing an existing wrapper or
		/// creating one. The transfer argument decides whether the wrapper takes over the caller's
		/// reference.
		/// </summary>
		public static ALService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ALService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the class check happens before
		/// Java.Lang.Object ever takes the handle. It returns the same handle unchanged on success
		/// so it can be chained inline.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check uses IsInstanceOf, so handles to subclasses of AddLiveService also pass.
			// Any other class raises InvalidCastException with the actual Java class name and the
			// expected one in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.addlive.service.AddLiveService"));
			// Reaching this line means the object is an AddLiveService or derived from it.
			return handle;
		}

		/// <summary>
		/// Releases the class reference taken in the constructor, then lets the base class release
		/// the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard keeps a second Dispose from deleting the same global reference twice,
			// because the field is zeroed right after the first delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing also makes ThresholdClass report no class once the wrapper is disposed.
			this.class_ref = IntPtr.Zero;
			// The base call comes last, so the class reference is gone before the object handle is
			// released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base initializer, so a handle of the wrong class throws before
		/// the wrapper exists and before any class reference is taken.
		/// </summary>
		public ALServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until the current
			// native frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting the class to a global reference lets the wrapper keep using it across
			// later calls and threads for as long as it lives.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped at once, because the global reference now holds the
			// class and local slots per frame are limited.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the runtime class held in class_ref, for its method
		/// lookups on this object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Names this invoker as the managed type paired with that class, so the base can tell this
		/// wrapper type apart from managed subclasses.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ALServiceInvoker); }
		}

		/// <summary>
		/// Cache for the delegate Java calls for addServiceListener(Responder,
		/// AddLiveServiceListener). It stays null until the handler getter runs. Because it is
		/// static, the delegate stays reachable for the life of the type and is not collected while
		/// native code may still call through it.
		/// </summary>
		static Delegate cb_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		IntPtr id_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		/// <summary>
		/// Builds the delegate on first request and returns the same instance afterwards. The
		/// Action's four IntPtr parameters are the JNI environment, the Java this, and one handle
		/// per Java argument, and they must match the n_ method below exactly.
		/// </summary>
		static Delegate GetAddServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method in a delegate suited to calls
			// from Java, including the runtime's handling of managed exceptions at that boundary.
			if (cb_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ == null)
				cb_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_);
			return cb_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		}

		/// <summary>
		/// Runs when Java invokes addServiceListener. It resolves the Java this to its managed
		/// ALService, wraps the responder and the listener handles, and forwards both.
		/// DoNotTransfer leaves the local references with the JVM, which frees them when this
		/// native call returns.
		/// </summary>
		static void n_AddServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Passing jnienv makes the lookup use the calling thread's environment. The result is
			// the managed object registered for that Java instance, so a managed ALService
			// subclass receives the call, not only this invoker.
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as IAddLiveServiceListener, the same interface type
			// that n_RemoveServiceListener uses for its second argument.
			global::AddLive.IAddLiveServiceListener p1 = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddServiceListener (p0, p1);
		}

		/// <summary>
		/// Delegate cache for cancelDeferredDisconnect(Responder, String), filled lazily by the
		/// getter below in the same way as the other caches.
		/// </summary>
		static Delegate cb_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
		IntPtr id_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Four IntPtr parameters: environment, this, the responder handle, and the Java String
		/// handle.
		/// </summary>
		static Delegate GetCancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the responder handle to an IResponder wrapper and the Java String to a .NET
		/// string, then calls CancelDeferredDisconnect with both in Java's argument order.
		/// </summary>
		static void n_CancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java String into a .NET string. DoNotTransfer leaves the Java
			// local reference for the JVM to release.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CancelDeferredDisconnect (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for connect(Responder, ConnectionDescriptor). The signature is the same
		/// as networkTest's, but each keeps its own cache and its own n_ target.
		/// </summary>
		static Delegate cb_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		IntPtr id_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		/// <summary>
		/// Returns the cached connect delegate, creating it on the first call.
		/// </summary>
		static Delegate GetConnect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_Handler ()
		{
			if (cb_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ == null)
				cb_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_);
			return cb_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		}

		/// <summary>
		/// Called by Java for connect. It wraps the responder and the descriptor object and
		/// forwards them to the managed Connect.
		/// </summary>
		static void n_Connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The descriptor handle is wrapped as ALConnectionDescriptor, so the managed Connect
			// receives a wrapper around the same Java object, not a separate managed descriptor
			// built from its fields.
			global::AddLive.ALConnectionDescriptor p1 = global::Java.Lang.Object.GetObject<global::AddLive.ALConnectionDescriptor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1);
		}

		static Delegate cb_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I;
		IntPtr id_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// The Action ends in int rather than IntPtr because JNI passes a primitive int by value,
		/// not as a reference handle.
		/// </summary>
		static Delegate GetDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_IHandler ()
		{
			if (cb_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I == null)
				cb_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_DeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I);
			return cb_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I;
		}

		/// <summary>
		/// Called by Java for deferredDisconnect. Two handles are converted, the int is passed on,
		/// and DeferredDisconnect receives all three in order.
		/// </summary>
		static void n_DeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Java int and C# int are both signed 32-bit, so the cast keeps the value unchanged. A
			// Java -1 arrives and is forwarded as -1.
			int p2_ = (int) p2;
			__this.DeferredDisconnect (p0, p1, p2_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for disconnect(Responder, String).
		/// </summary>
		static Delegate cb_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
		IntPtr id_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the disconnect delegate on first use. Its shape matches
		/// cancelDeferredDisconnect's, but it points to a different n_ method.
		/// </summary>
		static Delegate GetDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for disconnect. It wraps the responder, reads the string argument, and
		/// forwards both to Disconnect.
		/// </summary>
		static void n_Disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for draw(DrawRequest). This is one of the few bound methods with no
		/// Responder argument.
		/// </summary>
		static Delegate cb_draw_Lcom_addlive_service_DrawRequest_;
		IntPtr id_draw_Lcom_addlive_service_DrawRequest_;
#pragma warning disable 0169
		/// <summary>
		/// The Action has only three IntPtr parameters, because draw takes a single object argument
		/// after the environment and this.
		/// </summary>
		static Delegate GetDraw_Lcom_addlive_service_DrawRequest_Handler ()
		{
			if (cb_draw_Lcom_addlive_service_DrawRequest_ == null)
				cb_draw_Lcom_addlive_service_DrawRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Lcom_addlive_service_DrawRequest_);
			return cb_draw_Lcom_addlive_service_DrawRequest_;
		}

		/// <summary>
		/// Called by Java for draw. It wraps the request object as ALDrawRequest and hands it to
		/// Draw. Nothing is returned to Java.
		/// </summary>
		static void n_Draw_Lcom_addlive_service_DrawRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALDrawRequest p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALDrawRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for flushEvents(Responder, String, Long).
		/// </summary>
		static Delegate cb_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_;
		IntPtr id_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_;
		/// <summary>
		/// All three Java arguments are objects, so each reaches the delegate as an IntPtr, giving
		/// five in total.
		/// </summary>
		static Delegate GetFlushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FlushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_);
			return cb_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Called by Java for flushEvents. It converts the responder, the string, and the boxed
		/// Long before calling FlushEvents.
		/// </summary>
		static void n_FlushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java parameter is a boxed java.lang.Long, not a primitive long, so it arrives as
			// a handle and is wrapped as Java.Lang.Long instead of being read as a C# long.
			global::Java.Lang.Long p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FlushEvents (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for getAudioOutputDevice(Responder).
		/// </summary>
		static Delegate cb_getAudioOutputDevice_Lcom_addlive_service_Responder_;
		IntPtr id_getAudioOutputDevice_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for getAudioOutputDevice. The Action carries the
		/// environment, this, and the responder handle only.
		/// </summary>
		static Delegate GetGetAudioOutputDevice_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getAudioOutputDevice_Lcom_addlive_service_Responder_ == null)
				cb_getAudioOutputDevice_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAudioOutputDevice_Lcom_addlive_service_Responder_);
			return cb_getAudioOutputDevice_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Called by Java for getAudioOutputDevice. The only argument is the responder, and the
		/// managed call returns nothing directly to Java.
		/// </summary>
		static void n_GetAudioOutputDevice_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAudioOutputDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getAudioOutputDeviceNames(Responder).
		/// </summary>
		static Delegate cb_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_;
		IntPtr id_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the getAudioOutputDeviceNames delegate, with the same three-handle shape
		/// as getAudioOutputDevice.
		/// </summary>
		static Delegate GetGetAudioOutputDeviceNames_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_ == null)
				cb_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAudioOutputDeviceNames_Lcom_addlive_service_Responder_);
			return cb_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Called by Java for getAudioOutputDeviceNames. It wraps the responder and calls
		/// GetAudioOutputDeviceNames with it.
		/// </summary>
		static void n_GetAudioOutputDeviceNames_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAudioOutputDeviceNames (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getConnectionByScope(String). Unlike the Action-based caches, this
		/// one holds a Func, because the Java method returns an object.
		/// </summary>
		static Delegate cb_getConnectionByScope_Ljava_lang_String_;
		IntPtr id_getConnectionByScope_Ljava_lang_String_;
		/// <summary>
		/// The Func's last type argument is IntPtr, the JNI handle the n_ method hands back to Java
		/// as the return value.
		/// </summary>
		static Delegate GetGetConnectionByScope_Ljava_lang_String_Handler ()
		{
			if (cb_getConnectionByScope_Ljava_lang_String_ == null)
				cb_getConnectionByScope_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectionByScope_Ljava_lang_String_);
			return cb_getConnectionByScope_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for getConnectionByScope. It reads the string argument, calls the managed
		/// method, and returns its result as a JNI handle.
		/// </summary>
		static IntPtr n_GetConnectionByScope_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for the returned object's Java peer.
			// The JVM takes that reference as the method result and releases it with the native
			// frame, so it is not deleted here.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConnectionByScope (p0));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getEventsChecksum(Responder).
		/// </summary>
		static Delegate cb_getEventsChecksum_Lcom_addlive_service_Responder_;
		IntPtr id_getEventsChecksum_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getEventsChecksum delegate once, with the same three-handle Action shape as
		/// the other responder-only getters.
		/// </summary>
		static Delegate GetGetEventsChecksum_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getEventsChecksum_Lcom_addlive_service_Responder_ == null)
				cb_getEventsChecksum_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetEventsChecksum_Lcom_addlive_service_Responder_);
			return cb_getEventsChecksum_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Called by Java for getEventsChecksum. It wraps the responder and forwards it. Nothing is
		/// returned to Java.
		/// </summary>
		static void n_GetEventsChecksum_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetEventsChecksum (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getProperty(Responder, String).
		/// </summary>
		static Delegate cb_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_;
		IntPtr id_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Four IntPtr parameters: environment, this, responder, and the Java String.
		/// </summary>
		static Delegate GetGetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for getProperty. It converts the responder and reads the string before
		/// calling GetProperty. Nothing is returned to Java.
		/// </summary>
		static void n_GetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetProperty (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getVersion(Responder).
		/// </summary>
		static Delegate cb_getVersion_Lcom_addlive_service_Responder_;
		IntPtr id_getVersion_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the getVersion delegate and reuses it on later requests.
		/// </summary>
		static Delegate GetGetVersion_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getVersion_Lcom_addlive_service_Responder_ == null)
				cb_getVersion_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetVersion_Lcom_addlive_service_Responder_);
			return cb_getVersion_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Called by Java for getVersion. The responder is the only argument that is converted and
		/// passed on.
		/// </summary>
		static void n_GetVersion_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetVersion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getVideoCaptureDevice(Responder).
		/// </summary>
		static Delegate cb_getVideoCaptureDevice_Lcom_addlive_service_Responder_;
		IntPtr id_getVideoCaptureDevice_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getVideoCaptureDevice delegate on first use.
		/// </summary>
		static Delegate GetGetVideoCaptureDevice_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getVideoCaptureDevice_Lcom_addlive_service_Responder_ == null)
				cb_getVideoCaptureDevice_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetVideoCaptureDevice_Lcom_addlive_service_Responder_);
			return cb_getVideoCaptureDevice_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Called by Java for getVideoCaptureDevice. It wraps the responder and forwards it to
		/// GetVideoCaptureDevice.
		/// </summary>
		static void n_GetVideoCaptureDevice_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetVideoCaptureDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getVideoCaptureDeviceNames(Responder).
		/// </summary>
		static Delegate cb_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_;
		IntPtr id_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getVideoCaptureDeviceNames delegate on first use, in the same shape as its
		/// audio counterpart.
		/// </summary>
		static Delegate GetGetVideoCaptureDeviceNames_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ == null)
				cb_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetVideoCaptureDeviceNames_Lcom_addlive_service_Responder_);
			return cb_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Called by Java for getVideoCaptureDeviceNames. It wraps the responder and calls
		/// GetVideoCaptureDeviceNames.
		/// </summary>
		static void n_GetVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetVideoCaptureDeviceNames (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for injectFrame(byte[], VideoFrameMetadata). The arrayB part of the name
		/// marks a Java byte array parameter.
		/// </summary>
		static Delegate cb_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_;
		IntPtr id_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_;
#pragma warning disable 0169
		/// <summary>
		/// A Java byte[] is an object, so it reaches the delegate as an IntPtr like any other
		/// reference argument.
		/// </summary>
		static Delegate GetInjectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_Handler ()
		{
			if (cb_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ == null)
				cb_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InjectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_);
			return cb_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_;
		}

		/// <summary>
		/// Called by Java for injectFrame. The byte array becomes a managed byte[] and the metadata
		/// a wrapper, and after InjectFrame returns, the managed bytes are written back to the Java
		/// array.
		/// </summary>
		static void n_InjectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed byte[] from the Java array's elements. Edits made to it
			// reach Java only through the CopyArray step after the call.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The metadata handle is wrapped as LServiceVideoFrameMetadata and passed as the
			// second argument.
			global::AddLive.LServiceVideoFrameMetadata p1 = global::Java.Lang.Object.GetObject<global::AddLive.LServiceVideoFrameMetadata> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InjectFrame (p0, p1);
			// Copies the managed array back into the Java array once InjectFrame has returned. If
			// InjectFrame set p0[0] to 0x7F, element 0 of the Java array reads 0x7F afterwards.
			// The null check skips the copy when no managed array was produced.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for monitorSpeechActivity(Responder, String, boolean). The trailing Z in
		/// the name marks the Java boolean.
		/// </summary>
		static Delegate cb_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z;
		IntPtr id_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Action ends in bool because the Java boolean is a primitive passed by value, not as
		/// a handle.
		/// </summary>
		static Delegate GetMonitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_ZHandler ()
		{
			if (cb_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z == null)
				cb_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_MonitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z);
			return cb_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Called by Java for monitorSpeechActivity. Two handles are converted, and the boolean p2
		/// is forwarded directly with no cast step.
		/// </summary>
		static void n_MonitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MonitorSpeechActivity (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for networkTest(Responder, ConnectionDescriptor).
		/// </summary>
		static Delegate cb_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		IntPtr id_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		/// <summary>
		/// Creates the networkTest delegate on first request. It has the same Action shape as
		/// connect's but its own cache.
		/// </summary>
		static Delegate GetNetworkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_Handler ()
		{
			if (cb_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ == null)
				cb_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NetworkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_);
			return cb_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_;
		}

		/// <summary>
		/// Called by Java for networkTest. It wraps the responder and the ALConnectionDescriptor
		/// and calls NetworkTest with them.
		/// </summary>
		static void n_NetworkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALConnectionDescriptor p1 = global::Java.Lang.Object.GetObject<global::AddLive.ALConnectionDescriptor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NetworkTest (p0, p1);
		}

		/// <summary>
		/// Delegate cache for publish(Responder, String, MediaType).
		/// </summary>
		static Delegate cb_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		IntPtr id_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		/// <summary>
		/// Three object arguments plus the environment and this give the five IntPtr parameters of
		/// this Action.
		/// </summary>
		static Delegate GetPublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Handler ()
		{
			if (cb_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ == null)
				cb_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_);
			return cb_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		}

		/// <summary>
		/// Called by Java for publish. It converts the responder, the string, and the MediaType
		/// object, then calls Publish.
		/// </summary>
		static void n_Publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// MediaType arrives as a Java object handle and is wrapped with GetObject. On the
			// managed side it is therefore a Java-backed reference type, not a C# enum value.
			global::AddLive.MediaType p2 = global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Publish (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for reconfigureVideo(Responder, String, VideoStreamDescriptor).
		/// </summary>
		static Delegate cb_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_;
		IntPtr id_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_;
		/// <summary>
		/// Builds the reconfigureVideo delegate once and returns the cached instance after that.
		/// </summary>
		static Delegate GetReconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_Handler ()
		{
			if (cb_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ == null)
				cb_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_);
			return cb_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_;
		}

		/// <summary>
		/// Called by Java for reconfigureVideo. It converts the responder and the string, and wraps
		/// the stream descriptor as ALVideoStreamDescriptor before calling ReconfigureVideo.
		/// </summary>
		static void n_ReconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALVideoStreamDescriptor p2 = global::Java.Lang.Object.GetObject<global::AddLive.ALVideoStreamDescriptor> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ReconfigureVideo (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for removeServiceListener(Responder, AddLiveServiceListener), the
		/// counterpart of the addServiceListener cache.
		/// </summary>
		static Delegate cb_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		IntPtr id_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		/// <summary>
		/// Lazily creates the removeServiceListener delegate with the same four-IntPtr shape as
		/// addServiceListener's.
		/// </summary>
		static Delegate GetRemoveServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ == null)
				cb_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_);
			return cb_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_;
		}

		/// <summary>
		/// Called by Java for removeServiceListener. Both handles are wrapped exactly as in
		/// n_AddServiceListener, then RemoveServiceListener is called.
		/// </summary>
		static void n_RemoveServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IAddLiveServiceListener p1 = global::Java.Lang.Object.GetObject<global::AddLive.IAddLiveServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceListener (p0, p1);
		}

		/// <summary>
		/// Delegate cache for renderSink(RenderRequest). It uses a Func because the Java method
		/// returns an int.
		/// </summary>
		static Delegate cb_renderSink_Lcom_addlive_service_RenderRequest_;
		IntPtr id_renderSink_Lcom_addlive_service_RenderRequest_;
		/// <summary>
		/// The Func's final int is the primitive result passed straight back to Java with no handle
		/// conversion.
		/// </summary>
		static Delegate GetRenderSink_Lcom_addlive_service_RenderRequest_Handler ()
		{
			if (cb_renderSink_Lcom_addlive_service_RenderRequest_ == null)
				cb_renderSink_Lcom_addlive_service_RenderRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_RenderSink_Lcom_addlive_service_RenderRequest_);
			return cb_renderSink_Lcom_addlive_service_RenderRequest_;
		}

		/// <summary>
		/// Called by Java for renderSink. It wraps the request as ALRenderRequest, calls
		/// RenderSink, and returns the managed int as Java's result unchanged.
		/// </summary>
		static int n_RenderSink_Lcom_addlive_service_RenderRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALRenderRequest p0 = global::Java.Lang.Object.GetObject<global::AddLive.ALRenderRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RenderSink (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for sendMessage(Responder, String, byte[]), one of four sendMessage
		/// overloads that each have their own cache keyed by Java signature.
		/// </summary>
		static Delegate cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB;
		IntPtr id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The Action lists five IntPtr parameters, the last one being the Java byte array handle.
		/// </summary>
		static Delegate GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB == null)
				cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB);
			return cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Called by Java for this sendMessage overload. The byte array is turned into a managed
		/// byte[], passed to SendMessage, and copied back into the Java array afterwards.
		/// </summary>
		static void n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed byte[] holds the Java array's elements. C# overload resolution on byte[]
			// selects the matching SendMessage overload.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendMessage (p0, p1, p2);
			// Writes any changes SendMessage made to p2 back into the Java array. The copy is
			// skipped when no managed array exists.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for sendMessage(Responder, String, byte[], Long), the byte-array overload
		/// with an extra boxed Long.
		/// </summary>
		static Delegate cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_;
		IntPtr id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_;
#pragma warning disable 0169
		/// <summary>
		/// Six IntPtr parameters: environment, this, and four object arguments.
		/// </summary>
		static Delegate GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_Handler ()
		{
			if (cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ == null)
				cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_);
			return cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_;
		}

		/// <summary>
		/// Called by Java for the byte-array-plus-Long sendMessage. It converts all four arguments,
		/// calls SendMessage, and then copies the byte array back.
		/// </summary>
		static void n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The bytes are read into a managed array before the Long is wrapped. The order does
			// not matter to the call, but p2 must exist before the copy-back step.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The boxed java.lang.Long stays a Java.Lang.Long wrapper, so the four-argument
			// SendMessage overload receives the Java object, not a primitive long.
			global::Java.Lang.Long p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1, p2, p3);
			// Same copy-back as the three-argument byte overload: changed bytes in p2 reach the
			// Java array, and a null p2 skips the copy.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for sendMessage(Responder, String, String), the overload that carries the
		/// message as text.
		/// </summary>
		static Delegate cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Five IntPtr parameters, the last being the second Java String.
		/// </summary>
		static Delegate GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for the string sendMessage. Both Java strings are read into .NET strings.
		/// Strings are not copied back, unlike the byte-array overloads.
		/// </summary>
		static void n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2 is a .NET string, so overload resolution picks the SendMessage that takes a
			// string message, not the byte[] one.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for sendMessage(Responder, String, String, Long).
		/// </summary>
		static Delegate cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		IntPtr id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		/// <summary>
		/// Creates the delegate for the string-plus-Long sendMessage on first request.
		/// </summary>
		static Delegate GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_);
			return cb_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Called by Java for the string-plus-Long sendMessage. Two strings are read and the boxed
		/// Long is wrapped before the four-argument SendMessage is called.
		/// </summary>
		static void n_SendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Long is wrapped as Java.Lang.Long, as in n_FlushEvents and the byte-array
			// overload.
			global::Java.Lang.Long p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for sendReportWithCredentials(Responder, String, String).
		/// </summary>
		static Delegate cb_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates the sendReportWithCredentials delegate once. It has the same shape as the string
		/// sendMessage overload.
		/// </summary>
		static Delegate GetSendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for sendReportWithCredentials. It wraps the responder, reads both
		/// strings, and forwards them in Java's order.
		/// </summary>
		static void n_SendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendReportWithCredentials (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for setAllowedSenders(Responder, String, MediaType, List).
		/// </summary>
		static Delegate cb_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_;
		IntPtr id_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_;
		/// <summary>
		/// Six IntPtr parameters: environment, this, and four object handles, the last being the
		/// java.util.List.
		/// </summary>
		static Delegate GetSetAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_Handler ()
		{
			if (cb_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ == null)
				cb_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_);
			return cb_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_;
		}

		/// <summary>
		/// Called by Java for setAllowedSenders. It converts the responder, the string, the
		/// MediaType, and the list before calling SetAllowedSenders.
		/// </summary>
		static void n_SetAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::AddLive.MediaType p2 = global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// JavaList<Long>.FromJniHandle presents the java.util.List handle as
			// IList<Java.Lang.Long>, so each element is a boxed Java Long wrapper rather than a C#
			// long.
			global::System.Collections.Generic.IList<global::Java.Lang.Long> p3 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowedSenders (p0, p1, p2, p3);
		}

		/// <summary>
		/// Delegate cache for setAudioOutputDevice(Responder, AudioOutputDevice), one of two
		/// setAudioOutputDevice overloads.
		/// </summary>
		static Delegate cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_;
		IntPtr id_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the device-object overload on first use.
		/// </summary>
		static Delegate GetSetAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_Handler ()
		{
			if (cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ == null)
				cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_);
			return cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_;
		}

		/// <summary>
		/// Called by Java when setAudioOutputDevice receives a device object. It wraps the object
		/// as ALAudioOutputDevice, which selects the matching managed overload.
		/// </summary>
		static void n_SetAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::AddLive.ALAudioOutputDevice p1 = global::Java.Lang.Object.GetObject<global::AddLive.ALAudioOutputDevice> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioOutputDevice (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setAudioOutputDevice(Responder, String), the overload that names the
		/// device by string.
		/// </summary>
		static Delegate cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
		IntPtr id_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same Action shape as the device-object overload, but it is kept in a separate cache and
		/// points to its own n_ method.
		/// </summary>
		static Delegate GetSetAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java when setAudioOutputDevice receives a String. The .NET string argument
		/// selects the string overload of SetAudioOutputDevice.
		/// </summary>
		static void n_SetAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioOutputDevice (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setProperty(Responder, String, String).
		/// </summary>
		static Delegate cb_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setProperty delegate on first request.
		/// </summary>
		static Delegate GetSetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_);
			return cb_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for setProperty. It wraps the responder and reads both strings in order
		/// before calling SetProperty.
		/// </summary>
		static void n_SetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetProperty (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setProxyServer(Responder, String, String, int).
		/// </summary>
		static Delegate cb_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I;
		IntPtr id_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Three object handles are followed by a primitive int, so the Action ends in int after
		/// five IntPtr parameters.
		/// </summary>
		static Delegate GetSetProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I);
			return cb_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Called by Java for setProxyServer. Two strings are read, the responder is wrapped, and
		/// the int passes through to SetProxyServer.
		/// </summary>
		static void n_SetProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The cast keeps the 32-bit value as is. For example, a Java 8080 reaches
			// SetProxyServer as 8080.
			int p3_ = (int) p3;
			__this.SetProxyServer (p0, p1, p2, p3_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setVideoCaptureDevice(Responder, String), one of two
		/// setVideoCaptureDevice overloads.
		/// </summary>
		static Delegate cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
		IntPtr id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the string-only overload on first use.
		/// </summary>
		static Delegate GetSetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for the string-only setVideoCaptureDevice. It forwards the responder and
		/// the string to the two-argument managed overload.
		/// </summary>
		static void n_SetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoCaptureDevice (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setVideoCaptureDevice(Responder, String, SurfaceView).
		/// </summary>
		static Delegate cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_;
		IntPtr id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_;
#pragma warning disable 0169
		/// <summary>
		/// This Action has one more IntPtr than the string-only overload, for the SurfaceView
		/// handle.
		/// </summary>
		static Delegate GetSetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_Handler ()
		{
			if (cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ == null)
				cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_);
			return cb_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_;
		}

		/// <summary>
		/// Called by Java for the SurfaceView variant. The view handle is wrapped as
		/// Android.Views.SurfaceView, and the three-argument overload is called.
		/// </summary>
		static void n_SetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The SurfaceView wrapper refers to the same Java view the caller passed, so the
			// managed side works on that live view.
			global::Android.Views.SurfaceView p2 = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoCaptureDevice (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startEventsTracking(Responder, String).
		/// </summary>
		static Delegate cb_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_;
		IntPtr id_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the startEventsTracking delegate on first request.
		/// </summary>
		static Delegate GetStartEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for startEventsTracking. It wraps the responder, reads the string, and
		/// calls StartEventsTracking.
		/// </summary>
		static void n_StartEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartEventsTracking (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startLocalVideo(Responder, SurfaceView), one of two startLocalVideo
		/// overloads that differ only in the view type.
		/// </summary>
		static Delegate cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_;
		IntPtr id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the SurfaceView startLocalVideo delegate once.
		/// </summary>
		static Delegate GetStartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_Handler ()
		{
			if (cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ == null)
				cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_);
			return cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_;
		}

		/// <summary>
		/// Called by Java for startLocalVideo with a SurfaceView. The Java view type decides the
		/// wrapper type, and so which managed overload runs.
		/// </summary>
		static void n_StartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.SurfaceView p1 = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartLocalVideo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startLocalVideo(Responder, TextureView).
		/// </summary>
		static Delegate cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_;
		IntPtr id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_;
#pragma warning disable 0169
		/// <summary>
		/// Same Action shape as the SurfaceView overload, but with its own cache and n_ target.
		/// </summary>
		static Delegate GetStartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_Handler ()
		{
			if (cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ == null)
				cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_);
			return cb_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_;
		}

		/// <summary>
		/// Called by Java for startLocalVideo with a TextureView. The view is wrapped as
		/// Android.Views.TextureView, selecting the TextureView overload.
		/// </summary>
		static void n_StartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.TextureView p1 = global::Java.Lang.Object.GetObject<global::Android.Views.TextureView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartLocalVideo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startMeasuringStats(Responder, String, int).
		/// </summary>
		static Delegate cb_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I;
		IntPtr id_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// The Action ends in int for the primitive Java parameter, like deferredDisconnect's.
		/// </summary>
		static Delegate GetStartMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_IHandler ()
		{
			if (cb_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I == null)
				cb_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_StartMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I);
			return cb_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I;
		}

		/// <summary>
		/// Called by Java for startMeasuringStats. It converts the responder and the string, and
		/// passes the int through unchanged.
		/// </summary>
		static void n_StartMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The cast keeps the signed 32-bit value, so a Java 5 is forwarded as 5 and a negative
			// value keeps its sign.
			int p2_ = (int) p2;
			__this.StartMeasuringStats (p0, p1, p2_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for stopLocalVideo(Responder).
		/// </summary>
		static Delegate cb_stopLocalVideo_Lcom_addlive_service_Responder_;
		IntPtr id_stopLocalVideo_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the stopLocalVideo delegate on first use.
		/// </summary>
		static Delegate GetStopLocalVideo_Lcom_addlive_service_Responder_Handler ()
		{
			if (cb_stopLocalVideo_Lcom_addlive_service_Responder_ == null)
				cb_stopLocalVideo_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopLocalVideo_Lcom_addlive_service_Responder_);
			return cb_stopLocalVideo_Lcom_addlive_service_Responder_;
		}

		/// <summary>
		/// Called by Java for stopLocalVideo. The responder is the only argument forwarded.
		/// </summary>
		static void n_StopLocalVideo_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopLocalVideo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for stopMeasuringStats(Responder, String), the counterpart of
		/// startMeasuringStats without the int.
		/// </summary>
		static Delegate cb_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_;
		IntPtr id_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the stopMeasuringStats delegate on first request.
		/// </summary>
		static Delegate GetStopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_Handler ()
		{
			if (cb_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ == null)
				cb_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_);
			return cb_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for stopMeasuringStats. It wraps the responder and reads the string
		/// before calling StopMeasuringStats.
		/// </summary>
		static void n_StopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StopMeasuringStats (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for stopRender(int). This method takes no object arguments at all.
		/// </summary>
		static Delegate cb_stopRender_I;
		IntPtr id_stopRender_I;
#pragma warning disable 0169
		/// <summary>
		/// The Action is just environment, this, and an int, so no handle needs conversion besides
		/// the Java this.
		/// </summary>
		static Delegate GetStopRender_IHandler ()
		{
			if (cb_stopRender_I == null)
				cb_stopRender_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StopRender_I);
			return cb_stopRender_I;
		}

		/// <summary>
		/// Called by Java for stopRender. Only the Java this is resolved. The int goes straight to
		/// StopRender.
		/// </summary>
		static void n_StopRender_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast keeps the value unchanged. A Java 3 reaches StopRender as 3.
			int p0_ = (int) p0;
			__this.StopRender (p0_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for unpublish(Responder, String, MediaType), the counterpart of publish
		/// with the same parameter list.
		/// </summary>
		static Delegate cb_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		IntPtr id_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		/// <summary>
		/// Creates the unpublish delegate on first request, with the same five-IntPtr shape as
		/// publish's.
		/// </summary>
		static Delegate GetUnpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Handler ()
		{
			if (cb_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ == null)
				cb_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_);
			return cb_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_;
		}

		/// <summary>
		/// Called by Java for unpublish. It converts the responder, the string, and the MediaType
		/// exactly as n_Publish does, then calls Unpublish.
		/// </summary>
		static void n_Unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ALService __this = global::Java.Lang.Object.GetObject<ALService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::AddLive.MediaType p2 = global::Java.Lang.Object.GetObject<global::AddLive.MediaType> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Unpublish (p0, p1, p2);
		}

	}
}
