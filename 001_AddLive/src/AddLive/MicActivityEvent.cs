/*
 * Lets .NET code wrap existing Java com/addlive/service/listener/MicActivityEvent objects. Only a
 * handle-taking constructor exists, so instances come from Java references rather than from new
 * managed objects.
 */
using System;
using Android.Runtime;

namespace AddLive
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.service.listener']/class[@name='MicActivityEvent']"
	[global::Android.Runtime.RegisterAttribute ("com/addlive/service/listener/MicActivityEvent", DoNotGenerateAcw=true)]
	public class MicActivityEvent : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass caches the class in java_class_handle, and ThresholdClass uses that
				// cached reference.
				return JNIEnv.FindClass ("com/addlive/service/listener/MicActivityEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MicActivityEvent); }
		}

		static IntPtr id_ctor_Lorg_json_JSONObject_;
		protected MicActivityEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
