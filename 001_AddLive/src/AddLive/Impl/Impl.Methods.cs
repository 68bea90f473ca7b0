// Managed-to-Java members of the binding's invokers and bound classes, in the generator's style.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AddLive.Impl {

	internal partial class IADLNativeWrapperInvoker {

		/// <summary>
		/// Each invoker method resolves its Java method ID against class_ref on the first call,
		/// caches it in a field, and reuses it afterwards. The listener crosses as its Java
		/// reference inside a JValue.
		/// </summary>
		public void AddServiceListener (IAddLiveServiceListener p0)
		{
			if (id_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ == IntPtr.Zero)
				id_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNIEnv.GetMethodID (class_ref, "addServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_, new JValue (p0));
		}

		/// <summary>
		/// Same lookup-and-call pattern as above. The request object is passed as its Java
		/// reference, and nothing is returned.
		/// </summary>
		public void Draw (ALDrawRequest p0)
		{
			if (id_draw_Lcom_addlive_service_DrawRequest_ == IntPtr.Zero)
				id_draw_Lcom_addlive_service_DrawRequest_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lcom/addlive/service/DrawRequest;)V");
			JNIEnv.CallVoidMethod (Handle, id_draw_Lcom_addlive_service_DrawRequest_, new JValue (p0));
		}

		/// <summary>
		/// Same signature as AddServiceListener, so the listener must be the same Java object for
		/// the Java side to match it.
		/// </summary>
		public void RemoveServiceListener (IAddLiveServiceListener p0)
		{
			if (id_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ == IntPtr.Zero)
				id_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_, new JValue (p0));
		}

		/// <summary>
		/// Returns the int from the Java renderSink call unchanged; the Java side decides what the
		/// value means.
		/// </summary>
		public int RenderSink (ALRenderRequest p0)
		{
			if (id_renderSink_Lcom_addlive_service_RenderRequest_ == IntPtr.Zero)
				id_renderSink_Lcom_addlive_service_RenderRequest_ = JNIEnv.GetMethodID (class_ref, "renderSink", "(Lcom/addlive/service/RenderRequest;)I");
			return JNIEnv.CallIntMethod (Handle, id_renderSink_Lcom_addlive_service_RenderRequest_, new JValue (p0));
		}

		public void ReportDisconnect (string p0)
		{
			if (id_reportDisconnect_Ljava_lang_String_ == IntPtr.Zero)
				id_reportDisconnect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportDisconnect", "(Ljava/lang/String;)V");
			// NewString makes a local Java string reference. The finally block deletes it even if
			// the call throws, so repeated calls do not build up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_reportDisconnect_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Arguments follow the Java signature (ZLjava/lang/String;)V: the boolean first, then the
		/// string, which is converted and freed as in ReportDisconnect.
		/// </summary>
		public void SetAudioPublishingState (bool p0, string p1)
		{
			if (id_setAudioPublishingState_ZLjava_lang_String_ == IntPtr.Zero)
				id_setAudioPublishingState_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAudioPublishingState", "(ZLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setAudioPublishingState_ZLjava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		public void SetLoudSpeaker (bool p0)
		{
			if (id_setLoudSpeaker_Z == IntPtr.Zero)
				id_setLoudSpeaker_Z = JNIEnv.GetMethodID (class_ref, "setLoudSpeaker", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_setLoudSpeaker_Z, new JValue (p0));
		}

		/// <summary>
		/// The int goes to Java as a plain JValue, with no conversion or check on this side.
		/// </summary>
		public void StopRender (int p0)
		{
			if (id_stopRender_I == IntPtr.Zero)
				id_stopRender_I = JNIEnv.GetMethodID (class_ref, "stopRender", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_stopRender_I, new JValue (p0));
		}
	}

	public partial class ADLNativeWrapperImpl {

		/// <summary>
		/// Bound-class methods choose the call kind at run time; see the check below.
		/// </summary>
		[Register ("addServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V", "GetAddServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_Handler")]
		public virtual unsafe void AddServiceListener (IAddLiveServiceListener p0)
		{
			if (id_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ == IntPtr.Zero)
				id_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNIEnv.GetMethodID (class_ref, "addServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V");
			// The stack-allocated argument block lives only for this call and needs no freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the object is exactly the bound type, a virtual call through the cached ID
			// reaches any Java override. For a managed subclass, a nonvirtual call on
			// ThresholdClass runs the Java base method instead, so a managed override that calls
			// base does not dispatch back into itself. This branch looks the method ID up again on
			// every call and does not use the cached field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V"), __args);
		}

		[Register ("draw", "(Lcom/addlive/service/DrawRequest;)V", "GetDraw_Lcom_addlive_service_DrawRequest_Handler")]
		public virtual unsafe void Draw (ALDrawRequest p0)
		{
			if (id_draw_Lcom_addlive_service_DrawRequest_ == IntPtr.Zero)
				id_draw_Lcom_addlive_service_DrawRequest_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lcom/addlive/service/DrawRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lcom_addlive_service_DrawRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lcom/addlive/service/DrawRequest;)V"), __args);
		}

		[Register ("removeServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V", "GetRemoveServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_Handler")]
		public virtual unsafe void RemoveServiceListener (IAddLiveServiceListener p0)
		{
			if (id_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ == IntPtr.Zero)
				id_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V"), __args);
		}

		/// <summary>
		/// Both branches return the Java int directly, using the int-returning call variants.
		/// </summary>
		[Register ("renderSink", "(Lcom/addlive/service/RenderRequest;)I", "GetRenderSink_Lcom_addlive_service_RenderRequest_Handler")]
		public virtual unsafe int RenderSink (ALRenderRequest p0)
		{
			if (id_renderSink_Lcom_addlive_service_RenderRequest_ == IntPtr.Zero)
				id_renderSink_Lcom_addlive_service_RenderRequest_ = JNIEnv.GetMethodID (class_ref, "renderSink", "(Lcom/addlive/service/RenderRequest;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_renderSink_Lcom_addlive_service_RenderRequest_, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renderSink", "(Lcom/addlive/service/RenderRequest;)I"), __args);
		}

		[Register ("reportDisconnect", "(Ljava/lang/String;)V", "GetReportDisconnect_Ljava_lang_String_Handler")]
		public virtual unsafe void ReportDisconnect (string p0)
		{
			if (id_reportDisconnect_Ljava_lang_String_ == IntPtr.Zero)
				id_reportDisconnect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportDisconnect", "(Ljava/lang/String;)V");
			// The string is created before the try, so the finally block only runs once the
			// reference exists, and it deletes the reference whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reportDisconnect_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportDisconnect", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setAudioPublishingState", "(ZLjava/lang/String;)V", "GetSetAudioPublishingState_ZLjava_lang_String_Handler")]
		public virtual unsafe void SetAudioPublishingState (bool p0, string p1)
		{
			if (id_setAudioPublishingState_ZLjava_lang_String_ == IntPtr.Zero)
				id_setAudioPublishingState_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAudioPublishingState", "(ZLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, in signature order: the boolean, then the string reference built
				// above.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAudioPublishingState_ZLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioPublishingState", "(ZLjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same dispatch as the other bound methods; the bool is converted to a JNI boolean by
		/// JValue.
		/// </summary>
		[Register ("setLoudSpeaker", "(Z)V", "GetSetLoudSpeaker_ZHandler")]
		public virtual unsafe void SetLoudSpeaker (bool p0)
		{
			if (id_setLoudSpeaker_Z == IntPtr.Zero)
				id_setLoudSpeaker_Z = JNIEnv.GetMethodID (class_ref, "setLoudSpeaker", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLoudSpeaker_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoudSpeaker", "(Z)V"), __args);
		}

		/// <summary>
		/// Same dispatch as the other bound methods; the int is passed through without a range
		/// check.
		/// </summary>
		[Register ("stopRender", "(I)V", "GetStopRender_IHandler")]
		public virtual unsafe void StopRender (int p0)
		{
			if (id_stopRender_I == IntPtr.Zero)
				id_stopRender_I = JNIEnv.GetMethodID (class_ref, "stopRender", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopRender_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRender", "(I)V"), __args);
		}
		/// <summary>
		/// The signature ([BIIIIIJ)V reads as byte[], five ints, one long and a void return, which
		/// matches the seven JValue slots filled below.
		/// </summary>
		[Register ("injectFrame", "([BIIIIIJ)V", "GetInjectFrame_arrayBIIIIIJHandler")]
		public virtual unsafe void InjectFrame (byte[] p0, int p1, int p2, int p3, int p4, int p5, long p6)
		{
			if (id_injectFrame_arrayBIIIIIJ == IntPtr.Zero)
				id_injectFrame_arrayBIIIIIJ = JNIEnv.GetMethodID (class_ref, "injectFrame", "([BIIIIIJ)V");
			// NewArray copies the managed bytes into a new Java array. The Java method works on
			// that copy, not on the managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// Same exact-type versus subclass dispatch as AddServiceListener.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_injectFrame_arrayBIIIIIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "injectFrame", "([BIIIIIJ)V"), __args);
			} finally {
				// After the call, the Java array is copied back into p0, so bytes that Java wrote
				// become visible to the caller. The local array reference is deleted only inside
				// this check.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}

namespace AddLive.Impl.CB {

	internal partial class IADLInjectFrameCbInvoker {

		/// <summary>
		/// The invoker form makes the same array round trip but always issues a plain virtual call,
		/// with no ThresholdType check.
		/// </summary>
		public void InjectFrame (byte[] p0, int p1, int p2, int p3, int p4, int p5, long p6)
		{
			// Uses the per-instance ID field and the class_ref that the constructor in
			// IADLInjectFrameCbInvoker.cs sets up.
			if (id_injectFrame_arrayBIIIIIJ == IntPtr.Zero)
				id_injectFrame_arrayBIIIIIJ = JNIEnv.GetMethodID (class_ref, "injectFrame", "([BIIIIIJ)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_injectFrame_arrayBIIIIIJ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6));
			} finally {
				// As in the bound-class version, Java's writes to the array are copied back into
				// p0 before the local reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
