// Binding of the video SDK's Java classes that the binding's Impl part names, in the generator's style.
using System;
using Android.Runtime;

namespace AddLive.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='ServiceResponse']"
	[global::Android.Runtime.Register ("com/addlive/impl/ServiceResponse", DoNotGenerateAcw=true)]
	public sealed partial class ServiceResponse : global::Java.Lang.Object {
		internal ServiceResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.platform']/class[@name='DeviceSupportLevel']"
	[global::Android.Runtime.Register ("com/addlive/platform/DeviceSupportLevel", DoNotGenerateAcw=true)]
	public sealed partial class DeviceSupportLevel : global::Java.Lang.Enum {
		internal DeviceSupportLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
