/*
 * Lets managed code create the Java compatibility-test object and call its static
 * assesCompatibility method, which returns a device support level. The constructor creates the
 * Java object through JNI and picks the Java type from the runtime managed type. The static method
 * caches its method ID on the first call and wraps the returned Java object.
 */
using System;
using Android.Runtime;

namespace AddLive.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='DeviceCompatibilityTest']"
	[Register ("com/addlive/impl/DeviceCompatibilityTest", DoNotGenerateAcw=true)]
	public class DeviceCompatibilityTest : Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/DeviceCompatibilityTest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DeviceCompatibilityTest); }
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.addlive.impl']/class[@name='DeviceCompatibilityTest']/constructor[@name='DeviceCompatibilityTest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DeviceCompatibilityTest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means a Java object is already attached to this
			// peer, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from the subclass's own Java
				// type, so that type's overrides apply. Only the exact class uses the cached
				// <init> ID of this Java class.
				if (GetType () != typeof (DeviceCompatibilityTest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		protected DeviceCompatibilityTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_assesCompatibility;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='DeviceCompatibilityTest']/method[@name='assesCompatibility' and count(parameter)=0]"
		[Register ("assesCompatibility", "()Lcom/addlive/platform/DeviceSupportLevel;", "")]
		public static unsafe DeviceSupportLevel AssesCompatibility ()
		{
			if (id_assesCompatibility == IntPtr.Zero)
				id_assesCompatibility = JNIEnv.GetStaticMethodID (class_ref, "assesCompatibility", "()Lcom/addlive/platform/DeviceSupportLevel;");
			try {
				// TransferLocalRef hands the result's local reference to the returned wrapper.
				return Java.Lang.Object.GetObject<AddLive.Impl.DeviceSupportLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_assesCompatibility), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
