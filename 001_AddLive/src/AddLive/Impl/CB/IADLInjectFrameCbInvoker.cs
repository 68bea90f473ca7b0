/*
 * Wraps a Java object that implements the frame callback so managed code can call it, and routes
 * calls from Java into a managed implementation. The constructor checks the handle against the
 * interface class, which is looked up once per type. It then holds the object's own runtime class
 * as a global reference, which ThresholdClass exposes and Dispose releases. Java-to-managed calls
 * go through a lazily built, cached delegate to n_InjectFrame_arrayBIIIIIJ, which copies the byte
 * array across and back. The managed-to-Java InjectFrame in Impl.Methods.cs uses the method ID
 * field at the end of the class.
 */
using System;
using Android.Runtime;

namespace AddLive.Impl.CB
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.addlive.impl.cb']/interface[@name='ADLInjectFrameCb']"
	[Register ("com/addlive/impl/cb/ADLInjectFrameCb", DoNotGenerateAcw=true)]
	internal partial class IADLInjectFrameCbInvoker : global::Java.Lang.Object, IADLInjectFrameCb {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface. It is reset
		/// to zero in Dispose, so a second Dispose skips the delete.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/addlive/impl/cb/ADLInjectFrameCb");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IADLInjectFrameCbInvoker); }
		}

		/// <summary>
		/// Validate runs before the base constructor takes the handle, so a handle of the wrong
		/// Java type throws before any wrapper state exists.
		/// </summary>
		public IADLInjectFrameCbInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which does not outlive the current JNI
			// frame. It is therefore promoted to a global reference and the local one is deleted
			// straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IADLInjectFrameCb GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AddLive.Impl.CB.IADLInjectFrameCb> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the interface class; otherwise it
		/// throws InvalidCastException naming the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.addlive.impl.cb.ADLInjectFrameCb"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

#pragma warning disable 0169
		static Delegate cb_injectFrame_arrayBIIIIIJ;
#pragma warning restore 0169
		/// <summary>
		/// Called through the handler name in the interface method's Register attribute; the
		/// delegate is built on the first request and then reused from the static field.
		/// </summary>
		static Delegate GetInjectFrame_arrayBIIIIIJHandler ()
		{
			if (cb_injectFrame_arrayBIIIIIJ == null)
				cb_injectFrame_arrayBIIIIIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, long>) n_InjectFrame_arrayBIIIIIJ);
			return cb_injectFrame_arrayBIIIIIJ;
		}

		/// <summary>
		/// Resolves the managed implementation without taking ownership of the Java reference,
		/// copies the Java byte array into a new managed array, and forwards the ints and the long
		/// unchanged.
		/// </summary>
		static void n_InjectFrame_arrayBIIIIIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int width, int height, int stride, int pixFmt, int degrees, long ts)
		{
			global::AddLive.Impl.CB.IADLInjectFrameCb __this = global::Java.Lang.Object.GetObject<global::AddLive.Impl.CB.IADLInjectFrameCb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.InjectFrame (p0, width, height, stride, pixFmt, degrees, ts);
			// Copying back makes any bytes the implementation wrote visible in the caller's Java
			// array; a null result from the conversion skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_data);
		}

		/// <summary>
		/// Instance field, so each invoker looks the ID up once on its first InjectFrame call,
		/// against its own class_ref.
		/// </summary>
		IntPtr id_injectFrame_arrayBIIIIIJ;
	}

}
