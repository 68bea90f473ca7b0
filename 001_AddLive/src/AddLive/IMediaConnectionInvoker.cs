/*
 * Wraps a Java com.addlive.service.MediaConnection object so managed code can use it through
 * IMediaConnection, and also provides the reverse path from Java into a managed implementation.
 * IsLocalUserPublishingAudio and UsersInSession each resolve a JNI method ID against class_ref
 * once, cache it in an id_ field, and call the Java method on Handle. For calls from Java, each
 * Get…Handler lazily builds and caches a static delegate around an n_ method. That method finds
 * the managed IMediaConnection peer for native__this, converts each JNI argument, and calls the
 * interface member. class_ref is created in the constructor and released in Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace AddLive
{
    [Android.Runtime.Register("com/addlive/service/MediaConnection", DoNotGenerateAcw=true)]
    internal partial class IMediaConnectionInvoker : global::Java.Lang.Object, IMediaConnection {

        /// <summary>
        /// Looked up once when the type is initialised; Validate checks every incoming handle
        /// against this class.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/service/MediaConnection");

        /// <summary>
        /// Global reference to the wrapped object's own runtime class. It is set in the
        /// constructor, released in Dispose, and used for each method ID lookup.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The id_ fields hold JNI method IDs. IntPtr.Zero means a field has not been looked up
        /// yet, as the two property getters below show: the first call pays for GetMethodID and
        /// later calls reuse the value.
        /// </summary>
        IntPtr id_isLocalUserPublishingAudio;
        IntPtr id_getUsersInSession;
        IntPtr id_addUser_Lcom_addlive_service_User_;
        IntPtr id_disconnect_Lcom_addlive_service_Responder_;
        IntPtr id_getUser_Ljava_lang_Long_;
        IntPtr id_publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_;
        IntPtr id_removeUser_Ljava_lang_Long_;
        IntPtr id_sendMessage_Lcom_addlive_service_Responder_arrayB;
        IntPtr id_sendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_;
        IntPtr id_setAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_;
        IntPtr id_setLocalUserIsPublishingAudio_Z;
        IntPtr id_startMeasuringStats_Lcom_addlive_service_Responder_I;
        IntPtr id_stopMeasuringStats_Lcom_addlive_service_Responder_;
        IntPtr id_unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_;

        /// <summary>
        /// Validate runs before the base constructor sees the handle, so a handle that is not a
        /// MediaConnection throws InvalidCastException and no wrapper is built. GetObjectClass
        /// returns a local reference tied to the current JNI frame, so the code keeps a global copy
        /// and deletes the local one at once.
        /// </summary>
        public IMediaConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Resolves handle to an IMediaConnection through the runtime's peer lookup; transfer says
        /// who owns the reference afterwards.
        /// </summary>
        public static IMediaConnection GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IMediaConnection> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming the actual Java class when handle is not a
        /// com.addlive.service.MediaConnection; otherwise returns handle unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                        JNIEnv.GetClassNameFromInstance (handle), "com.addlive.service.MediaConnection"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference before the base disposes the object handle; zeroing it
        /// stops a repeated Dispose from deleting the same global reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Gives the base class the class reference and invoker type it uses when dispatching
        /// through this wrapper.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType {
            get { return typeof (IMediaConnectionInvoker); }
        }

        /// <summary>
        /// Holds the delegate returned by the matching Get…Handler. It stays null until first
        /// requested, and the static field keeps it reachable for the life of the type. Each cb_
        /// field below follows the same rule.
        /// </summary>
        static Delegate cb_isLocalUserPublishingAudio;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_IsLocalUserPublishingAudio with JNINativeWrapper.CreateDelegate on first call.
        /// The Func shape (env, this) returning bool matches the Java method's ()Z signature.
        /// </summary>
        static Delegate GetIsLocalUserPublishingAudioHandler ()
        {
            if (cb_isLocalUserPublishingAudio == null)
                cb_isLocalUserPublishingAudio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocalUserPublishingAudio);
            return cb_isLocalUserPublishingAudio;
        }

        /// <summary>
        /// Entry point from Java: finds the managed peer for native__this without taking over the
        /// reference and returns its property value, which JNI receives as a boolean.
        /// </summary>
        static bool n_IsLocalUserPublishingAudio (IntPtr jnienv, IntPtr native__this)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLocalUserPublishingAudio;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java isLocalUserPublishingAudio method on Handle; the method ID is resolved
        /// against class_ref on the first read.
        /// </summary>
        public unsafe bool IsLocalUserPublishingAudio {
            get {
                if (id_isLocalUserPublishingAudio == IntPtr.Zero)
                    id_isLocalUserPublishingAudio = JNIEnv.GetMethodID (class_ref, "isLocalUserPublishingAudio", "()Z");
                return JNIEnv.CallBooleanMethod  (Handle, id_isLocalUserPublishingAudio);
            }
        }

        static Delegate cb_getUsersInSession;
#pragma warning disable 0169
        static Delegate GetGetUsersInSessionHandler ()
        {
            if (cb_getUsersInSession == null)
                cb_getUsersInSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsersInSession);
            return cb_getUsersInSession;
        }

        /// <summary>
        /// Converts the managed dictionary into a new local JNI handle, which Java receives as the
        /// method result.
        /// </summary>
        static IntPtr n_GetUsersInSession (IntPtr jnienv, IntPtr native__this)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<global::Java.Lang.Long, global::AddLive.User>.ToLocalJniHandle (__this.UsersInSession);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls getUsersInSession, declared to return java.util.HashMap, and wraps the result as a
        /// dictionary keyed by Java Long. TransferLocalRef hands the returned local reference to
        /// the wrapper, so nothing here deletes it.
        /// </summary>
        public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::AddLive.User> UsersInSession {
            get {
                if (id_getUsersInSession == IntPtr.Zero)
                    id_getUsersInSession = JNIEnv.GetMethodID (class_ref, "getUsersInSession", "()Ljava/util/HashMap;");
                return JavaDictionary<global::Java.Lang.Long, global::AddLive.User>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUsersInSession), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_addUser_Lcom_addlive_service_User_;
#pragma warning disable 0169
        static Delegate GetAddUser_Lcom_addlive_service_User_Handler ()
        {
            if (cb_addUser_Lcom_addlive_service_User_ == null)
                cb_addUser_Lcom_addlive_service_User_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUser_Lcom_addlive_service_User_);
            return cb_addUser_Lcom_addlive_service_User_;
        }

        /// <summary>
        /// Resolves both this and the User argument with DoNotTransfer, since the Java caller keeps
        /// both references, then forwards the call to AddUser.
        /// </summary>
        static void n_AddUser_Lcom_addlive_service_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AddLive.User p0 = global::Java.Lang.Object.GetObject<AddLive.User> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddUser (p0);
        }
#pragma warning restore 0169

        static Delegate cb_disconnect_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
        static Delegate GetDisconnect_Lcom_addlive_service_Responder_Handler ()
        {
            if (cb_disconnect_Lcom_addlive_service_Responder_ == null)
                cb_disconnect_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Disconnect_Lcom_addlive_service_Responder_);
            return cb_disconnect_Lcom_addlive_service_Responder_;
        }

        /// <summary>
        /// The responder argument is resolved as IResponder and passed to Disconnect; nothing is
        /// returned to Java.
        /// </summary>
        static void n_Disconnect_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Disconnect (p0);
        }
#pragma warning restore 0169

        static Delegate cb_getUser_Ljava_lang_Long_;
#pragma warning disable 0169
        static Delegate GetGetUser_Ljava_lang_Long_Handler ()
        {
            if (cb_getUser_Ljava_lang_Long_ == null)
                cb_getUser_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUser_Ljava_lang_Long_);
            return cb_getUser_Ljava_lang_Long_;
        }

        /// <summary>
        /// Returns a local JNI handle for the User that GetUser yields, so the Java caller receives
        /// an object reference.
        /// </summary>
        static IntPtr n_GetUser_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUser (p0));
            return __ret;
        }
#pragma warning restore 0169

        static Delegate cb_publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_;
#pragma warning disable 0169
        static Delegate GetPublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Handler ()
        {
            if (cb_publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ == null)
                cb_publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_);
            return cb_publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_;
        }

        /// <summary>
        /// The responder and the MediaType argument are both Java objects, resolved to managed
        /// peers before Publish is called.
        /// </summary>
        static void n_Publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
            AddLive.MediaType p1 = global::Java.Lang.Object.GetObject<AddLive.MediaType> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Publish (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_removeUser_Ljava_lang_Long_;
#pragma warning disable 0169
        static Delegate GetRemoveUser_Ljava_lang_Long_Handler ()
        {
            if (cb_removeUser_Ljava_lang_Long_ == null)
                cb_removeUser_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveUser_Ljava_lang_Long_);
            return cb_removeUser_Ljava_lang_Long_;
        }

        /// <summary>
        /// The id arrives as a Java Long object, not a primitive, so it is resolved like any other
        /// object argument.
        /// </summary>
        static void n_RemoveUser_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveUser (p0);
        }
#pragma warning restore 0169

        static Delegate cb_sendMessage_Lcom_addlive_service_Responder_arrayB;
#pragma warning disable 0169
        static Delegate GetSendMessage_Lcom_addlive_service_Responder_arrayBHandler ()
        {
            if (cb_sendMessage_Lcom_addlive_service_Responder_arrayB == null)
                cb_sendMessage_Lcom_addlive_service_Responder_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_arrayB);
            return cb_sendMessage_Lcom_addlive_service_Responder_arrayB;
        }

        /// <summary>
        /// JNIEnv.GetArray reads the Java byte array into a managed byte[]. After SendMessage
        /// returns, CopyArray writes the managed contents back into native_p1, so changes made by
        /// the implementation reach the caller's array. When p1 is null, nothing is written back.
        /// </summary>
        static void n_SendMessage_Lcom_addlive_service_Responder_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SendMessage (p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        static Delegate cb_sendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_;
#pragma warning disable 0169
        static Delegate GetSendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_Handler ()
        {
            if (cb_sendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_ == null)
                cb_sendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_);
            return cb_sendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_;
        }

        /// <summary>
        /// Same steps as the two-argument overload, plus a Long argument resolved before the call;
        /// the byte array is again written back afterwards.
        /// </summary>
        static void n_SendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Java.Lang.Long p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SendMessage (p0, p1, p2);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        static Delegate cb_setAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetSetAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_Handler ()
        {
            if (cb_setAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_ == null)
                cb_setAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_);
            return cb_setAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_;
        }

        /// <summary>
        /// The Java list is wrapped with JavaList.FromJniHandle without taking ownership and passed
        /// to SetAllowedSenders as an IList of Long.
        /// </summary>
        static void n_SetAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
            AddLive.MediaType p1 = global::Java.Lang.Object.GetObject<AddLive.MediaType> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Java.Lang.Long> p2 = JavaList<global::Java.Lang.Long>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SetAllowedSenders (p0, p1, p2);
        }
#pragma warning restore 0169

        static Delegate cb_setLocalUserIsPublishingAudio_Z;
#pragma warning disable 0169
        static Delegate GetSetLocalUserIsPublishingAudio_ZHandler ()
        {
            if (cb_setLocalUserIsPublishingAudio_Z == null)
                cb_setLocalUserIsPublishingAudio_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLocalUserIsPublishingAudio_Z);
            return cb_setLocalUserIsPublishingAudio_Z;
        }

        /// <summary>
        /// The bool arrives as a JNI primitive, so it is passed straight through with no lookup.
        /// </summary>
        static void n_SetLocalUserIsPublishingAudio_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLocalUserIsPublishingAudio (p0);
        }
#pragma warning restore 0169

        static Delegate cb_startMeasuringStats_Lcom_addlive_service_Responder_I;
#pragma warning disable 0169
        static Delegate GetStartMeasuringStats_Lcom_addlive_service_Responder_IHandler ()
        {
            if (cb_startMeasuringStats_Lcom_addlive_service_Responder_I == null)
                cb_startMeasuringStats_Lcom_addlive_service_Responder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartMeasuringStats_Lcom_addlive_service_Responder_I);
            return cb_startMeasuringStats_Lcom_addlive_service_Responder_I;
        }

        static void n_StartMeasuringStats_Lcom_addlive_service_Responder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartMeasuringStats (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_stopMeasuringStats_Lcom_addlive_service_Responder_;
#pragma warning disable 0169
        static Delegate GetStopMeasuringStats_Lcom_addlive_service_Responder_Handler ()
        {
            if (cb_stopMeasuringStats_Lcom_addlive_service_Responder_ == null)
                cb_stopMeasuringStats_Lcom_addlive_service_Responder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopMeasuringStats_Lcom_addlive_service_Responder_);
            return cb_stopMeasuringStats_Lcom_addlive_service_Responder_;
        }

        /// <summary>
        /// Resolves the responder and forwards it to StopMeasuringStats.
        /// </summary>
        static void n_StopMeasuringStats_Lcom_addlive_service_Responder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StopMeasuringStats (p0);
        }
#pragma warning restore 0169

        static Delegate cb_unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_;
#pragma warning disable 0169
        static Delegate GetUnpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Handler ()
        {
            if (cb_unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ == null)
                cb_unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_);
            return cb_unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_;
        }

        /// <summary>
        /// Mirrors the Publish callback: the responder and MediaType are resolved and passed to
        /// Unpublish.
        /// </summary>
        static void n_Unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            AddLive.IMediaConnection __this = global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AddLive.IResponder p0 = global::Java.Lang.Object.GetObject<AddLive.IResponder> (native_p0, JniHandleOwnership.DoNotTransfer);
            AddLive.MediaType p1 = global::Java.Lang.Object.GetObject<AddLive.MediaType> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Unpublish (p0, p1);
        }
#pragma warning restore 0169


    }
}
