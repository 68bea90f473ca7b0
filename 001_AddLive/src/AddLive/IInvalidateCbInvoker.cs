/*
 * Wraps a Java object that implements com.addlive.service.InvalidateCb so managed code can call
 * its invalidate method. It also supplies the delegate through which Java reaches a managed
 * implementation. The constructor checks the handle's type and keeps a global reference to the
 * object's class; Invalidate uses that reference to find its method ID, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace AddLive
{
    [global::Android.Runtime.Register("com/addlive/service/InvalidateCb", DoNotGenerateAcw=true)]
    internal class IInvalidateCbInvoker : global::Java.Lang.Object, global::AddLive.IInvalidateCb
    {
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/service/InvalidateCb");
        IntPtr class_ref;

        /// <summary>
        /// Validate runs as an argument to the base constructor, so a handle of the wrong type
        /// throws before the base takes it. The local class reference is promoted to a global one
        /// so it stays valid after this call.
        /// </summary>
        public IInvalidateCbInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        public static global::AddLive.IInvalidateCb GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::AddLive.IInvalidateCb> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format (@"Unable to convert instance of type '{0}' to type '{1}'.", 
                        JNIEnv.GetClassNameFromInstance (handle), "com.addlive.service.InvalidateCb"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroing after the release makes a second Dispose skip the delete.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IInvalidateCbInvoker); }
        }

        static Delegate cb_invalidate;

#pragma warning disable 0169

        /// <summary>
        /// Wraps n_Invalidate once and returns the cached delegate on every later request.
        /// </summary>
        static Delegate GetInvalidateHandler ()
        {
            if (cb_invalidate == null)
            {
                cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
            }
            return cb_invalidate;
        }

        static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the reference with the Java caller, so the peer lookup neither
            // takes nor releases it.
            global::AddLive.IInvalidateCb __this = global::Java.Lang.Object.GetObject<global::AddLive.IInvalidateCb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Invalidate ();
        }

        IntPtr id_invalidate;
        public unsafe void Invalidate ()
        {
            // The method ID is looked up on the first call and kept for this instance.
            if (id_invalidate == IntPtr.Zero)
                id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_invalidate);
        }

    }
}
