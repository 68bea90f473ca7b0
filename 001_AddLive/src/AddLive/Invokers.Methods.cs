// Managed-to-Java members of the binding's invokers and bound classes, in the generator's style.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace AddLive {

	internal partial class ALServiceInvoker {

		/// <summary>
		/// Hands the responder and the listener to the Java addServiceListener method. Both are
		/// bound Java objects, so JValue passes their existing JNI handles directly. No temporary
		/// reference is created, so there is nothing to release afterwards, unlike the
		/// string-taking methods below.
		/// </summary>
		public void AddServiceListener (AddLive.IResponder p0, AddLive.IAddLiveServiceListener p1)
		{
			// The method ID is resolved once through class_ref, using the Java name plus the JNI
			// descriptor, and then kept in this field. A zero value means the ID is not resolved
			// yet, so later calls skip GetMethodID. The descriptor must match the Java signature
			// character for character, or the lookup fails.
			if (id_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ == IntPtr.Zero)
				id_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNIEnv.GetMethodID (class_ref, "addServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V");
			// The call goes to Handle, the Java object this invoker wraps. The V after the closing
			// parenthesis of the descriptor means the Java method returns nothing, which is why
			// CallVoidMethod is used.
			JNIEnv.CallVoidMethod (Handle, id_addServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Follows the same lookup-then-call pattern, with one extra step: the managed string must
		/// become a Java string before it can be passed as Ljava/lang/String;.
		/// </summary>
		public void CancelDeferredDisconnect (AddLive.IResponder p0, string p1)
		{
			if (id_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelDeferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			// Copies the managed string into a new Java string held by a JNI local reference.
			// Local reference slots are limited, and the current thread may not return to Java for
			// a while, so the reference is freed explicitly rather than left to pile up.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_cancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				// Running in finally frees the temporary Java string even when the Java call
				// throws and the exception comes back into managed code.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ALConnectionDescriptor crosses as com/addlive/service/ConnectionDescriptor. The match
		/// comes from the descriptor string, not the C# type name, so renaming the managed type
		/// does not affect the Java lookup.
		/// </summary>
		public void Connect (AddLive.IResponder p0, AddLive.ALConnectionDescriptor p1)
		{
			if (id_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ == IntPtr.Zero)
				id_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ = JNIEnv.GetMethodID (class_ref, "connect", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V");
			JNIEnv.CallVoidMethod (Handle, id_connect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_, new JValue (p0), new JValue (p1));
		}

		public void DeferredDisconnect (AddLive.IResponder p0, string p1, int p2)
		{
			if (id_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I == IntPtr.Zero)
				id_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "deferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// native_p1 is passed instead of p1, because the Java method needs the JNI string
				// handle, not the managed string.
				JNIEnv.CallVoidMethod (Handle, id_deferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// This service-level disconnect takes a responder and a string.
		/// IMediaConnectionInvoker.Disconnect below takes only a responder and resolves its own
		/// method ID on its own class.
		/// </summary>
		public void Disconnect (AddLive.IResponder p0, string p1)
		{
			if (id_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "disconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_disconnect_Lcom_addlive_service_Responder_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Takes no responder, so the Java draw call gets only the request object and nothing is
		/// released afterwards.
		/// </summary>
		public void Draw (AddLive.ALDrawRequest p0)
		{
			if (id_draw_Lcom_addlive_service_DrawRequest_ == IntPtr.Zero)
				id_draw_Lcom_addlive_service_DrawRequest_ = JNIEnv.GetMethodID (class_ref, "draw", "(Lcom/addlive/service/DrawRequest;)V");
			JNIEnv.CallVoidMethod (Handle, id_draw_Lcom_addlive_service_DrawRequest_, new JValue (p0));
		}

		/// <summary>
		/// The descriptor names Ljava/lang/Long;, a boxed Java Long object, not the primitive J.
		/// For that reason p2 is a Java.Lang.Long passed by handle rather than a C# long.
		/// </summary>
		public void FlushEvents (AddLive.IResponder p0, string p1, Java.Lang.Long p2)
		{
			if (id_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "flushEvents", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/Long;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_flushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Passes only the responder. The Java method is void, so nothing comes back through this
		/// call itself.
		/// </summary>
		public void GetAudioOutputDevice (AddLive.IResponder p0)
		{
			if (id_getAudioOutputDevice_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getAudioOutputDevice_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getAudioOutputDevice", "(Lcom/addlive/service/Responder;)V");
			JNIEnv.CallVoidMethod (Handle, id_getAudioOutputDevice_Lcom_addlive_service_Responder_, new JValue (p0));
		}

		/// <summary>
		/// Uses the same one-argument shape as GetAudioOutputDevice but a separately cached method
		/// ID, because the Java name differs.
		/// </summary>
		public void GetAudioOutputDeviceNames (AddLive.IResponder p0)
		{
			if (id_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getAudioOutputDeviceNames", "(Lcom/addlive/service/Responder;)V");
			JNIEnv.CallVoidMethod (Handle, id_getAudioOutputDeviceNames_Lcom_addlive_service_Responder_, new JValue (p0));
		}

		/// <summary>
		/// The part of the descriptor after the closing parenthesis names the return type,
		/// com/addlive/service/MediaConnection. That is why this method uses CallObjectMethod and
		/// wraps the result, rather than calling a void method.
		/// </summary>
		public AddLive.IMediaConnection GetConnectionByScope (string p0)
		{
			if (id_getConnectionByScope_Ljava_lang_String_ == IntPtr.Zero)
				id_getConnectionByScope_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getConnectionByScope", "(Ljava/lang/String;)Lcom/addlive/service/MediaConnection;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// TransferLocalRef gives the returned local reference to the wrapper that
				// GetObject produces, so it is not deleted here. The return expression is
				// evaluated before finally runs, so the argument string is still alive during the
				// call and is freed only after the result is wrapped.
				return global::Java.Lang.Object.GetObject<AddLive.IMediaConnection> (JNIEnv.CallObjectMethod (Handle, id_getConnectionByScope_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Single-responder call. Its method ID field is separate from every other method in the
		/// class.
		/// </summary>
		public void GetEventsChecksum (AddLive.IResponder p0)
		{
			if (id_getEventsChecksum_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getEventsChecksum_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getEventsChecksum", "(Lcom/addlive/service/Responder;)V");
			JNIEnv.CallVoidMethod (Handle, id_getEventsChecksum_Lcom_addlive_service_Responder_, new JValue (p0));
		}

		/// <summary>
		/// One string argument besides the responder, so exactly one temporary Java string is
		/// created and freed.
		/// </summary>
		public void GetProperty (AddLive.IResponder p0, string p1)
		{
			if (id_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_getProperty_Lcom_addlive_service_Responder_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same single-responder shape as GetEventsChecksum, with its own cached method ID.
		/// </summary>
		public void GetVersion (AddLive.IResponder p0)
		{
			if (id_getVersion_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getVersion_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getVersion", "(Lcom/addlive/service/Responder;)V");
			JNIEnv.CallVoidMethod (Handle, id_getVersion_Lcom_addlive_service_Responder_, new JValue (p0));
		}

		/// <summary>
		/// Passes only the responder to getVideoCaptureDevice. Nothing is allocated, so no cleanup
		/// is needed.
		/// </summary>
		public void GetVideoCaptureDevice (AddLive.IResponder p0)
		{
			if (id_getVideoCaptureDevice_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getVideoCaptureDevice_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getVideoCaptureDevice", "(Lcom/addlive/service/Responder;)V");
			JNIEnv.CallVoidMethod (Handle, id_getVideoCaptureDevice_Lcom_addlive_service_Responder_, new JValue (p0));
		}

		/// <summary>
		/// Same pattern as GetAudioOutputDeviceNames, but for the video capture method name.
		/// </summary>
		public void GetVideoCaptureDeviceNames (AddLive.IResponder p0)
		{
			if (id_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "getVideoCaptureDeviceNames", "(Lcom/addlive/service/Responder;)V");
			JNIEnv.CallVoidMethod (Handle, id_getVideoCaptureDeviceNames_Lcom_addlive_service_Responder_, new JValue (p0));
		}

		/// <summary>
		/// In the descriptor, [B is a Java byte array. AddLiveService$VideoFrameMetadata uses $
		/// because that metadata type is nested inside AddLiveService on the Java side.
		/// </summary>
		public void InjectFrame (byte[] p0, AddLive.LServiceVideoFrameMetadata p1)
		{
			if (id_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ == IntPtr.Zero)
				id_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_ = JNIEnv.GetMethodID (class_ref, "injectFrame", "([BLcom/addlive/service/AddLiveService$VideoFrameMetadata;)V");
			// NewArray copies the managed bytes into a new Java byte array. The Java method works
			// on that copy, not on the managed buffer.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_injectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_, new JValue (native_p0), new JValue (p1));
			} finally {
				// After the call, the Java array is copied back into p0, so any writes made by the
				// Java side show up in the caller's array. For example, if p0 is {1,2,3,4} and
				// Java sets index 0 to 9, p0 reads {9,2,3,4} afterwards. When p0 is null, both the
				// copy-back and the release are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Z in the descriptor is the Java boolean that p2 maps to. It follows the string, matching
		/// the order of the three JValues.
		/// </summary>
		public void MonitorSpeechActivity (AddLive.IResponder p0, string p1, bool p2)
		{
			if (id_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z == IntPtr.Zero)
				id_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "monitorSpeechActivity", "(Lcom/addlive/service/Responder;Ljava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_monitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Uses the same descriptor shape as Connect but a different Java name, so its method ID is
		/// cached separately even though the arguments are identical.
		/// </summary>
		public void NetworkTest (AddLive.IResponder p0, AddLive.ALConnectionDescriptor p1)
		{
			if (id_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ == IntPtr.Zero)
				id_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_ = JNIEnv.GetMethodID (class_ref, "networkTest", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V");
			JNIEnv.CallVoidMethod (Handle, id_networkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// MediaType appears as Lcom/addlive/service/MediaType; in the descriptor, so p2 is a bound
		/// Java object passed by handle and not a numeric value.
		/// </summary>
		public void Publish (AddLive.IResponder p0, string p1, AddLive.MediaType p2)
		{
			if (id_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ == IntPtr.Zero)
				id_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ = JNIEnv.GetMethodID (class_ref, "publish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order is responder, Java string handle, then the media type object,
				// matching the descriptor from left to right.
				JNIEnv.CallVoidMethod (Handle, id_publish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Only the scope string needs converting. The VideoStreamDescriptor is already a Java
		/// object, so it is passed by its handle.
		/// </summary>
		public void ReconfigureVideo (AddLive.IResponder p0, string p1, AddLive.ALVideoStreamDescriptor p2)
		{
			if (id_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ == IntPtr.Zero)
				id_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_ = JNIEnv.GetMethodID (class_ref, "reconfigureVideo", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/VideoStreamDescriptor;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_reconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Uses the same argument types as AddServiceListener with a different Java name and its
		/// own cached method ID.
		/// </summary>
		public void RemoveServiceListener (AddLive.IResponder p0, AddLive.IAddLiveServiceListener p1)
		{
			if (id_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ == IntPtr.Zero)
				id_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_, new JValue (p0), new JValue (p1));
		}

		public int RenderSink (AddLive.ALRenderRequest p0)
		{
			if (id_renderSink_Lcom_addlive_service_RenderRequest_ == IntPtr.Zero)
				id_renderSink_Lcom_addlive_service_RenderRequest_ = JNIEnv.GetMethodID (class_ref, "renderSink", "(Lcom/addlive/service/RenderRequest;)I");
			return JNIEnv.CallIntMethod (Handle, id_renderSink_Lcom_addlive_service_RenderRequest_, new JValue (p0));
		}

		/// <summary>
		/// This is the first of four sendMessage overloads. The Java overload is chosen only by the
		/// descriptor, so each C# overload keeps its own method ID field, and the descriptors must
		/// stay distinct.
		/// </summary>
		public void SendMessage (AddLive.IResponder p0, string p1, byte[] p2)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[B)V");
			// Two temporaries are made, a Java string and then a Java byte array. Both are
			// released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// The string is always freed. The array is copied back into p2 and freed only when
				// p2 is non-null, as in InjectFrame.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Same as the previous overload plus a trailing boxed Long. The descriptor gains
		/// Ljava/lang/Long; after [B, and a fourth JValue follows in the same position.
		/// </summary>
		public void SendMessage (AddLive.IResponder p0, string p1, byte[] p2, Java.Lang.Long p3)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[BLjava/lang/Long;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// The Long goes in as an object handle, so no temporary is created for it and the
				// finally block has nothing extra to release.
				JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// This overload carries the payload as text instead of bytes, so the descriptor ends with
		/// two Ljava/lang/String; entries. Neither argument is copied back.
		/// </summary>
		public void SendMessage (AddLive.IResponder p0, string p1, string p2)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The second temporary string is released right after the first in finally, so neither
			// one outlives the call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Combines the text payload with the trailing boxed Long. Only the two strings need
		/// releasing.
		/// </summary>
		public void SendMessage (AddLive.IResponder p0, string p1, string p2, Java.Lang.Long p3)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Both strings are turned into Java strings before the call and freed together afterwards.
		/// </summary>
		public void SendReportWithCredentials (AddLive.IResponder p0, string p1, string p2)
		{
			if (id_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendReportWithCredentials", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_sendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// The Java method expects a java.util.List, so a managed IList of Java.Lang.Long cannot be
		/// passed as is and is converted first.
		/// </summary>
		public void SetAllowedSenders (AddLive.IResponder p0, string p1, AddLive.MediaType p2, System.Collections.Generic.IList<Java.Lang.Long> p3)
		{
			if (id_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ == IntPtr.Zero)
				id_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAllowedSenders", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;Ljava/util/List;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// ToLocalJniHandle produces a local reference to a Java list built from p3. It is
			// deleted in finally alongside the string, so the list reference does not outlive the
			// call.
			IntPtr native_p3 = global::Android.Runtime.JavaList<Java.Lang.Long>.ToLocalJniHandle (p3);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// One of two setAudioOutputDevice overloads. This one passes an ALAudioOutputDevice object
		/// by handle, so nothing needs releasing.
		/// </summary>
		public void SetAudioOutputDevice (AddLive.IResponder p0, AddLive.ALAudioOutputDevice p1)
		{
			if (id_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ == IntPtr.Zero)
				id_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_ = JNIEnv.GetMethodID (class_ref, "setAudioOutputDevice", "(Lcom/addlive/service/Responder;Lcom/addlive/service/AudioOutputDevice;)V");
			JNIEnv.CallVoidMethod (Handle, id_setAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// This overload names the device with a string. Its descriptor ends in Ljava/lang/String;,
		/// which separates it from the object overload above.
		/// </summary>
		public void SetAudioOutputDevice (AddLive.IResponder p0, string p1)
		{
			if (id_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAudioOutputDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Two string arguments, so two temporary Java strings, both freed in finally in the order
		/// they were made.
		/// </summary>
		public void SetProperty (AddLive.IResponder p0, string p1, string p2)
		{
			if (id_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		public void SetProxyServer (AddLive.IResponder p0, string p1, string p2, int p3)
		{
			if (id_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setProxyServer", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// String-only overload of setVideoCaptureDevice. The SurfaceView overload below has a
		/// longer descriptor and its own cached ID.
		/// </summary>
		public void SetVideoCaptureDevice (AddLive.IResponder p0, string p1)
		{
			if (id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The SurfaceView is already a Java object, so only the string needs converting and
		/// freeing.
		/// </summary>
		public void SetVideoCaptureDevice (AddLive.IResponder p0, string p1, Android.Views.SurfaceView p2)
		{
			if (id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ == IntPtr.Zero)
				id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_ = JNIEnv.GetMethodID (class_ref, "setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;Landroid/view/SurfaceView;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The usual single-string pattern: one conversion, one call, and one release in finally.
		/// </summary>
		public void StartEventsTracking (AddLive.IResponder p0, string p1)
		{
			if (id_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startEventsTracking", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_startEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// One of two startLocalVideo overloads. Java chooses between them by the view type in the
		/// descriptor, Landroid/view/SurfaceView; here.
		/// </summary>
		public void StartLocalVideo (AddLive.IResponder p0, Android.Views.SurfaceView p1)
		{
			if (id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ == IntPtr.Zero)
				id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_ = JNIEnv.GetMethodID (class_ref, "startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/SurfaceView;)V");
			JNIEnv.CallVoidMethod (Handle, id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Same Java method name as the overload above, but the descriptor names
		/// Landroid/view/TextureView;, so it resolves to a different method ID.
		/// </summary>
		public void StartLocalVideo (AddLive.IResponder p0, Android.Views.TextureView p1)
		{
			if (id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ == IntPtr.Zero)
				id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_ = JNIEnv.GetMethodID (class_ref, "startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/TextureView;)V");
			JNIEnv.CallVoidMethod (Handle, id_startLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_, new JValue (p0), new JValue (p1));
		}

		public void StartMeasuringStats (AddLive.IResponder p0, string p1, int p2)
		{
			if (id_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I == IntPtr.Zero)
				id_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "startMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_startMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Passes the responder only, with nothing allocated.
		/// </summary>
		public void StopLocalVideo (AddLive.IResponder p0)
		{
			if (id_stopLocalVideo_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_stopLocalVideo_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "stopLocalVideo", "(Lcom/addlive/service/Responder;)V");
			JNIEnv.CallVoidMethod (Handle, id_stopLocalVideo_Lcom_addlive_service_Responder_, new JValue (p0));
		}

		/// <summary>
		/// Frees its single temporary string in finally.
		/// </summary>
		public void StopMeasuringStats (AddLive.IResponder p0, string p1)
		{
			if (id_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ == IntPtr.Zero)
				id_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stopMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_stopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Takes a plain int and no responder. (I)V resolves to the Java stopRender method that
		/// takes one int.
		/// </summary>
		public void StopRender (int p0)
		{
			if (id_stopRender_I == IntPtr.Zero)
				id_stopRender_I = JNIEnv.GetMethodID (class_ref, "stopRender", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_stopRender_I, new JValue (p0));
		}

		/// <summary>
		/// Same descriptor shape as Publish with a different Java name, and a separately cached
		/// method ID.
		/// </summary>
		public void Unpublish (AddLive.IResponder p0, string p1, AddLive.MediaType p2)
		{
			if (id_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ == IntPtr.Zero)
				id_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_ = JNIEnv.GetMethodID (class_ref, "unpublish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_unpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

	internal partial class IAddLiveServiceListenerInvoker {

		/// <summary>
		/// The listener invoker calls the Java listener callbacks on Handle. Every event argument
		/// is already a Java object, so each call only resolves its ID and passes the handle, with
		/// no cleanup.
		/// </summary>
		public void OnConnectionLost (ALConnectionLostEvent p0)
		{
			if (id_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ == IntPtr.Zero)
				id_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_ = JNIEnv.GetMethodID (class_ref, "onConnectionLost", "(Lcom/addlive/service/listener/ConnectionLostEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_, new JValue (p0));
		}

		/// <summary>
		/// The event type lives in com/addlive/service/listener, as the descriptor spells out. That
		/// package path must match for the lookup to succeed.
		/// </summary>
		public void OnDeviceListChanged (AddLive.DeviceListChangedEvent p0)
		{
			if (id_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ == IntPtr.Zero)
				id_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onDeviceListChanged", "(Lcom/addlive/service/listener/DeviceListChangedEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_, new JValue (p0));
		}

		/// <summary>
		/// Single event argument, passed by handle to onMediaConnTypeChanged.
		/// </summary>
		public void OnMediaConnTypeChanged (ALMediaConnTypeChangedEvent p0)
		{
			if (id_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ == IntPtr.Zero)
				id_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaConnTypeChanged", "(Lcom/addlive/service/listener/MediaConnTypeChangedEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_, new JValue (p0));
		}

		/// <summary>
		/// Same one-event pattern as the callbacks above, for onMediaIssue.
		/// </summary>
		public void OnMediaIssue (ALMediaIssueEvent p0)
		{
			if (id_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ == IntPtr.Zero)
				id_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaIssue", "(Lcom/addlive/service/listener/MediaIssueEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_, new JValue (p0));
		}

		/// <summary>
		/// Passes the stats event object through unchanged.
		/// </summary>
		public void OnMediaStats (ALMediaStatsEvent p0)
		{
			if (id_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ == IntPtr.Zero)
				id_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaStats", "(Lcom/addlive/service/listener/MediaStatsEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_, new JValue (p0));
		}

		/// <summary>
		/// Takes a UserStateChangedEvent, the same type as OnUserEvent. The two differ only by Java
		/// method name, so each needs its own cached ID.
		/// </summary>
		public void OnMediaStreamEvent (ALUserStateChangedEvent p0)
		{
			if (id_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ == IntPtr.Zero)
				id_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onMediaStreamEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_, new JValue (p0));
		}

		/// <summary>
		/// Forwards a MessageEvent handle to onMessage.
		/// </summary>
		public void OnMessage (ALMessageEvent p0)
		{
			if (id_onMessage_Lcom_addlive_service_listener_MessageEvent_ == IntPtr.Zero)
				id_onMessage_Lcom_addlive_service_listener_MessageEvent_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(Lcom/addlive/service/listener/MessageEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onMessage_Lcom_addlive_service_listener_MessageEvent_, new JValue (p0));
		}

		/// <summary>
		/// Passes a MicActivityEvent to onMicActivity.
		/// </summary>
		public void OnMicActivity (AddLive.MicActivityEvent p0)
		{
			if (id_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ == IntPtr.Zero)
				id_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_ = JNIEnv.GetMethodID (class_ref, "onMicActivity", "(Lcom/addlive/service/listener/MicActivityEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onMicActivity_Lcom_addlive_service_listener_MicActivityEvent_, new JValue (p0));
		}

		/// <summary>
		/// Passes a MicGainEvent to onMicGain.
		/// </summary>
		public void OnMicGain (AddLive.MicGainEvent p0)
		{
			if (id_onMicGain_Lcom_addlive_service_listener_MicGainEvent_ == IntPtr.Zero)
				id_onMicGain_Lcom_addlive_service_listener_MicGainEvent_ = JNIEnv.GetMethodID (class_ref, "onMicGain", "(Lcom/addlive/service/listener/MicGainEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onMicGain_Lcom_addlive_service_listener_MicGainEvent_, new JValue (p0));
		}

		/// <summary>
		/// Passes a SessionReconnectedEvent to onSessionReconnected.
		/// </summary>
		public void OnSessionReconnected (AddLive.SessionReconnectedEvent p0)
		{
			if (id_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ == IntPtr.Zero)
				id_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_ = JNIEnv.GetMethodID (class_ref, "onSessionReconnected", "(Lcom/addlive/service/listener/SessionReconnectedEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_, new JValue (p0));
		}

		/// <summary>
		/// Passes a SpeechActivityEvent to onSpeechActivity.
		/// </summary>
		public void OnSpeechActivity (AddLive.SpeechActivityEvent p0)
		{
			if (id_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ == IntPtr.Zero)
				id_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_ = JNIEnv.GetMethodID (class_ref, "onSpeechActivity", "(Lcom/addlive/service/listener/SpeechActivityEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_, new JValue (p0));
		}

		/// <summary>
		/// The second callback taking UserStateChangedEvent. See OnMediaStreamEvent for why the IDs
		/// are kept apart.
		/// </summary>
		public void OnUserEvent (ALUserStateChangedEvent p0)
		{
			if (id_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ == IntPtr.Zero)
				id_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onUserEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_, new JValue (p0));
		}

		/// <summary>
		/// The last listener callback, using the same by-handle pattern.
		/// </summary>
		public void OnVideoFrameSizeChanged (ALVideoFrameSizeChangedEvent p0)
		{
			if (id_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ == IntPtr.Zero)
				id_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_ = JNIEnv.GetMethodID (class_ref, "onVideoFrameSizeChanged", "(Lcom/addlive/service/listener/VideoFrameSizeChangedEvent;)V");
			JNIEnv.CallVoidMethod (Handle, id_onVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_, new JValue (p0));
		}
	}

	internal partial class IMediaConnectionInvoker {

		/// <summary>
		/// The media connection invoker wraps a Java MediaConnection, such as the object
		/// GetConnectionByScope returns. Its methods resolve IDs against this invoker's class_ref,
		/// not the service's.
		/// </summary>
		public void AddUser (AddLive.User p0)
		{
			if (id_addUser_Lcom_addlive_service_User_ == IntPtr.Zero)
				id_addUser_Lcom_addlive_service_User_ = JNIEnv.GetMethodID (class_ref, "addUser", "(Lcom/addlive/service/User;)V");
			JNIEnv.CallVoidMethod (Handle, id_addUser_Lcom_addlive_service_User_, new JValue (p0));
		}

		/// <summary>
		/// Unlike the service's Disconnect, this takes no scope string, so the descriptor is only
		/// (Responder)V.
		/// </summary>
		public void Disconnect (AddLive.IResponder p0)
		{
			if (id_disconnect_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_disconnect_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "disconnect", "(Lcom/addlive/service/Responder;)V");
			JNIEnv.CallVoidMethod (Handle, id_disconnect_Lcom_addlive_service_Responder_, new JValue (p0));
		}

		/// <summary>
		/// The Long key is passed as a Java Long object. The returned User arrives as a local
		/// reference, and GetObject takes ownership of it through TransferLocalRef.
		/// </summary>
		public AddLive.User GetUser (global::Java.Lang.Long p0)
		{
			if (id_getUser_Ljava_lang_Long_ == IntPtr.Zero)
				id_getUser_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "getUser", "(Ljava/lang/Long;)Lcom/addlive/service/User;");
			return global::Java.Lang.Object.GetObject<AddLive.User> (JNIEnv.CallObjectMethod (Handle, id_getUser_Ljava_lang_Long_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connection-level publish takes no scope string, so the media type comes second in both
		/// the descriptor and the JValue list.
		/// </summary>
		public void Publish (AddLive.IResponder p0, AddLive.MediaType p1)
		{
			if (id_publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ == IntPtr.Zero)
				id_publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ = JNIEnv.GetMethodID (class_ref, "publish", "(Lcom/addlive/service/Responder;Lcom/addlive/service/MediaType;)V");
			JNIEnv.CallVoidMethod (Handle, id_publish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// The boxed Long goes by handle, and there is no return value.
		/// </summary>
		public void RemoveUser (Java.Lang.Long p0)
		{
			if (id_removeUser_Ljava_lang_Long_ == IntPtr.Zero)
				id_removeUser_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "removeUser", "(Ljava/lang/Long;)V");
			JNIEnv.CallVoidMethod (Handle, id_removeUser_Ljava_lang_Long_, new JValue (p0));
		}

		/// <summary>
		/// The byte payload is copied into a Java array, and copied back and freed only when p1 is
		/// non-null, as in the service-level byte overloads.
		/// </summary>
		public void SendMessage (AddLive.IResponder p0, byte[] p1)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_arrayB == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_arrayB = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;[B)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_arrayB, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Adds a trailing boxed Long. The cleanup is the same as the overload above, since the
		/// Long needs none.
		/// </summary>
		public void SendMessage (AddLive.IResponder p0, byte[] p1, global::Java.Lang.Long p2)
		{
			if (id_sendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_ == IntPtr.Zero)
				id_sendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Lcom/addlive/service/Responder;[BLjava/lang/Long;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_sendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// The IList is turned into a Java list local reference. That reference is the only
		/// temporary here and is freed in finally.
		/// </summary>
		public void SetAllowedSenders (AddLive.IResponder p0, AddLive.MediaType p1, IList<global::Java.Lang.Long> p2)
		{
			if (id_setAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_ == IntPtr.Zero)
				id_setAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAllowedSenders", "(Lcom/addlive/service/Responder;Lcom/addlive/service/MediaType;Ljava/util/List;)V");
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Passes a single Java boolean, Z, with no responder, so nothing is allocated.
		/// </summary>
		public void SetLocalUserIsPublishingAudio (bool p0)
		{
			if (id_setLocalUserIsPublishingAudio_Z == IntPtr.Zero)
				id_setLocalUserIsPublishingAudio_Z = JNIEnv.GetMethodID (class_ref, "setLocalUserIsPublishingAudio", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_setLocalUserIsPublishingAudio_Z, new JValue (p0));
		}

		/// <summary>
		/// The int interval-like argument maps to I. The descriptor has no scope string, unlike the
		/// service version.
		/// </summary>
		public void StartMeasuringStats (AddLive.IResponder p0, int p1)
		{
			if (id_startMeasuringStats_Lcom_addlive_service_Responder_I == IntPtr.Zero)
				id_startMeasuringStats_Lcom_addlive_service_Responder_I = JNIEnv.GetMethodID (class_ref, "startMeasuringStats", "(Lcom/addlive/service/Responder;I)V");
			JNIEnv.CallVoidMethod (Handle, id_startMeasuringStats_Lcom_addlive_service_Responder_I, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Responder-only variant of stopMeasuringStats on the connection object.
		/// </summary>
		public void StopMeasuringStats (AddLive.IResponder p0)
		{
			if (id_stopMeasuringStats_Lcom_addlive_service_Responder_ == IntPtr.Zero)
				id_stopMeasuringStats_Lcom_addlive_service_Responder_ = JNIEnv.GetMethodID (class_ref, "stopMeasuringStats", "(Lcom/addlive/service/Responder;)V");
			JNIEnv.CallVoidMethod (Handle, id_stopMeasuringStats_Lcom_addlive_service_Responder_, new JValue (p0));
		}

		/// <summary>
		/// Mirrors Publish on this class with a different Java name and its own cached ID.
		/// </summary>
		public void Unpublish (AddLive.IResponder p0, AddLive.MediaType p1)
		{
			if (id_unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ == IntPtr.Zero)
				id_unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_ = JNIEnv.GetMethodID (class_ref, "unpublish", "(Lcom/addlive/service/Responder;Lcom/addlive/service/MediaType;)V");
			JNIEnv.CallVoidMethod (Handle, id_unpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_, new JValue (p0), new JValue (p1));
		}
	}
}
