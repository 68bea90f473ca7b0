// Stand-in for Java.Lang.Object (Mono.Android): the managed peer of a Java object. Its handle is a handle of
// the managed JNI (JNIEnv); a managed subclass created with `new` gets its Java side from StartCreateInstance.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JNIEnv.AddPeer (this, value);
		}

		static IntPtr java_class_handle;
		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		public void Dispose ()
		{
			Dispose (true);
			JNIEnv.RemovePeer (this, handle);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JNIEnv.GetPeer (handle, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		// Java's toString() of the object behind the peer.
		public override string ToString ()
		{
			return handle == IntPtr.Zero ? base.ToString () : JavaPeer.Call (JNIEnv.GetJavaObject (handle), "toString", "()Ljava/lang/String;") as string;
		}

		// The Java array behind this peer, its elements converted to T.
		public T[] ToArray<T> ()
		{
			return (T[]) JNIEnv.GetArray (handle, JniHandleOwnership.DoNotTransfer, typeof (T));
		}
	}
}
