/*
 * Declares C# interfaces that mirror Java interfaces of a media service library, so C# code can
 * call into that library and receive its callbacks through the Android Java interop layer. Each
 * Register attribute pairs a member with its Java name and JNI type signature, plus a connector
 * string naming a handler on an Invoker class in the Binding.AddLive.Android assembly. The runtime
 * uses these strings to route calls across the boundary in both directions. Most ALService
 * operations return void and take an IResponder, whose ResultHandler and ErrHandler carry the
 * outcome back. IAddLiveServiceListener and IPlatformInitListener receive pushed events, and
 * ALService.GetConnectionByScope returns an IMediaConnection.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace AddLive
{
	/// <summary>
	/// Binds to the Java type com/addlive/service/AddLiveService. The empty second argument is the
	/// signature slot, which a type does not use. The third names ALServiceInvoker, the class the
	/// runtime uses to wrap a Java object that implements this interface when it is handed to C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/addlive/service/AddLiveService", "", "AddLive.ALServiceInvoker")]
	public interface ALService : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The signature lists two object parameters between the parentheses, each written as L...;
		/// and a void return V. The connector names the static GetAddServiceListener_..._Handler on
		/// ALServiceInvoker, which supplies the delegate used when Java calls this method. The C#
		/// parameter types must stay in step with this signature, or the JNI method lookup will not
		/// match.
		/// </summary>
		[global::Android.Runtime.Register ("addServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V", "GetAddServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void AddServiceListener (AddLive.IResponder p0, AddLive.IAddLiveServiceListener p1);

		/// <summary>
		/// Has the same (Responder, String) shape as Disconnect, but without the trailing int that
		/// DeferredDisconnect takes.
		/// </summary>
		[global::Android.Runtime.Register ("cancelDeferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetCancelDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void CancelDeferredDisconnect (AddLive.IResponder p0, string p1);

		/// <summary>
		/// ALConnectionDescriptor is the C# face of com/addlive/service/ConnectionDescriptor.
		/// NetworkTest takes the same descriptor type in the same position.
		/// </summary>
		[global::Android.Runtime.Register ("connect", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V", "GetConnect_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void Connect (AddLive.IResponder p0, AddLive.ALConnectionDescriptor p1);

		[global::Android.Runtime.Register ("deferredDisconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V", "GetDeferredDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_IHandler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void DeferredDisconnect (AddLive.IResponder p0, string p1, int p2);

		/// <summary>
		/// Unlike IMediaConnection.Disconnect, which takes only a responder, this form also takes a
		/// string.
		/// </summary>
		[global::Android.Runtime.Register ("disconnect", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetDisconnect_Lcom_addlive_service_Responder_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void Disconnect (AddLive.IResponder p0, string p1);

		/// <summary>
		/// Takes no responder and returns V, so the call reports nothing back to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("draw", "(Lcom/addlive/service/DrawRequest;)V", "GetDraw_Lcom_addlive_service_DrawRequest_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void Draw (AddLive.ALDrawRequest p0);

		/// <summary>
		/// Ljava/lang/Long; is the boxed Java Long, so p2 is a Java.Lang.Long object reference. A
		/// C# long would need J in the signature instead.
		/// </summary>
		[global::Android.Runtime.Register ("flushEvents", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/Long;)V", "GetFlushEvents_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_Long_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void FlushEvents (AddLive.IResponder p0, string p1, Java.Lang.Long p2);

		/// <summary>
		/// The doubled Get in GetGetAudioOutputDevice comes from the connector convention of
		/// prefixing Get to the Java method name getAudioOutputDevice. It is not a separate method.
		/// The result arrives through p0, not as a return value.
		/// </summary>
		[global::Android.Runtime.Register ("getAudioOutputDevice", "(Lcom/addlive/service/Responder;)V", "GetGetAudioOutputDevice_Lcom_addlive_service_Responder_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void GetAudioOutputDevice (AddLive.IResponder p0);

		/// <summary>
		/// Returns void, like the other getters that take a responder, so the list comes back only
		/// through p0.ResultHandler or p0.ErrHandler.
		/// </summary>
		[global::Android.Runtime.Register ("getAudioOutputDeviceNames", "(Lcom/addlive/service/Responder;)V", "GetGetAudioOutputDeviceNames_Lcom_addlive_service_Responder_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void GetAudioOutputDeviceNames (AddLive.IResponder p0);

		/// <summary>
		/// Unlike the responder-based getters, this one returns a value directly: the signature
		/// ends in Lcom/addlive/service/MediaConnection;. The Java object is surfaced as
		/// IMediaConnection through IMediaConnectionInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("getConnectionByScope", "(Ljava/lang/String;)Lcom/addlive/service/MediaConnection;", "GetGetConnectionByScope_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		AddLive.IMediaConnection GetConnectionByScope (string p0);

		/// <summary>
		/// The only argument is the responder, so the value comes back through its ResultHandler.
		/// </summary>
		[global::Android.Runtime.Register ("getEventsChecksum", "(Lcom/addlive/service/Responder;)V", "GetGetEventsChecksum_Lcom_addlive_service_Responder_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void GetEventsChecksum (AddLive.IResponder p0);

		/// <summary>
		/// Pairs by signature shape with SetProperty, which takes one more String for the value.
		/// </summary>
		[global::Android.Runtime.Register ("getProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetGetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void GetProperty (AddLive.IResponder p0, string p1);

		/// <summary>
		/// Returns void, so the version is delivered to p0 rather than returned.
		/// </summary>
		[global::Android.Runtime.Register ("getVersion", "(Lcom/addlive/service/Responder;)V", "GetGetVersion_Lcom_addlive_service_Responder_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void GetVersion (AddLive.IResponder p0);

		/// <summary>
		/// Pairs with the two SetVideoCaptureDevice overloads, which take a string.
		/// </summary>
		[global::Android.Runtime.Register ("getVideoCaptureDevice", "(Lcom/addlive/service/Responder;)V", "GetGetVideoCaptureDevice_Lcom_addlive_service_Responder_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void GetVideoCaptureDevice (AddLive.IResponder p0);

		/// <summary>
		/// Has the same shape as GetAudioOutputDeviceNames, with a responder only.
		/// </summary>
		[global::Android.Runtime.Register ("getVideoCaptureDeviceNames", "(Lcom/addlive/service/Responder;)V", "GetGetVideoCaptureDeviceNames_Lcom_addlive_service_Responder_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void GetVideoCaptureDeviceNames (AddLive.IResponder p0);

		/// <summary>
		/// [B is a Java byte array, spelled arrayB in the connector name. The $ in
		/// AddLiveService$VideoFrameMetadata marks a nested Java class, bound here as
		/// LServiceVideoFrameMetadata. There is no responder, so the call reports nothing back.
		/// </summary>
		[global::Android.Runtime.Register ("injectFrame", "([BLcom/addlive/service/AddLiveService$VideoFrameMetadata;)V", "GetInjectFrame_arrayBLcom_addlive_service_AddLiveService_VideoFrameMetadata_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void InjectFrame (byte[] p0, AddLive.LServiceVideoFrameMetadata p1);

		/// <summary>
		/// Z in the signature is a Java boolean, mapped to the C# bool p2, and fused into the
		/// connector as _ZHandler.
		/// </summary>
		[global::Android.Runtime.Register ("monitorSpeechActivity", "(Lcom/addlive/service/Responder;Ljava/lang/String;Z)V", "GetMonitorSpeechActivity_Lcom_addlive_service_Responder_Ljava_lang_String_ZHandler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void MonitorSpeechActivity (AddLive.IResponder p0, string p1, bool p2);

		/// <summary>
		/// Takes exactly the same argument types as Connect, a responder followed by a
		/// ConnectionDescriptor.
		/// </summary>
		[global::Android.Runtime.Register ("networkTest", "(Lcom/addlive/service/Responder;Lcom/addlive/service/ConnectionDescriptor;)V", "GetNetworkTest_Lcom_addlive_service_Responder_Lcom_addlive_service_ConnectionDescriptor_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void NetworkTest (AddLive.IResponder p0, AddLive.ALConnectionDescriptor p1);

		/// <summary>
		/// MediaType is passed as a Java object (Lcom/addlive/service/MediaType;), not as a
		/// primitive. Unpublish mirrors this signature exactly.
		/// </summary>
		[global::Android.Runtime.Register ("publish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V", "GetPublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void Publish (AddLive.IResponder p0, string p1, AddLive.MediaType p2);

		/// <summary>
		/// ALVideoStreamDescriptor binds com/addlive/service/VideoStreamDescriptor and follows the
		/// responder and the string.
		/// </summary>
		[global::Android.Runtime.Register ("reconfigureVideo", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/VideoStreamDescriptor;)V", "GetReconfigureVideo_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_VideoStreamDescriptor_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void ReconfigureVideo (AddLive.IResponder p0, string p1, AddLive.ALVideoStreamDescriptor p2);

		/// <summary>
		/// Has the same signature as AddServiceListener. The listener passed here is a Java-side
		/// reference, so it must refer to the same Java object that was registered earlier.
		/// </summary>
		[global::Android.Runtime.Register ("removeServiceListener", "(Lcom/addlive/service/Responder;Lcom/addlive/service/listener/AddLiveServiceListener;)V", "GetRemoveServiceListener_Lcom_addlive_service_Responder_Lcom_addlive_service_listener_AddLiveServiceListener_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void RemoveServiceListener (AddLive.IResponder p0, AddLive.IAddLiveServiceListener p1);

		/// <summary>
		/// This is the only ALService method returning a primitive: the signature ends )I, so the
		/// C# return is int. StopRender takes one int of the same type.
		/// </summary>
		[global::Android.Runtime.Register ("renderSink", "(Lcom/addlive/service/RenderRequest;)I", "GetRenderSink_Lcom_addlive_service_RenderRequest_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		int RenderSink (AddLive.ALRenderRequest p0);

		/// <summary>
		/// The four SendMessage overloads differ in payload, byte[] or string, and in whether a
		/// trailing Java Long follows. Each has its own JNI signature, so Java resolves them
		/// separately. In C#, a byte[] argument selects this overload.
		/// </summary>
		[global::Android.Runtime.Register ("sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[B)V", "GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBHandler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SendMessage (AddLive.IResponder p0, string p1, byte[] p2);

		/// <summary>
		/// Same as the overload above, with an added boxed Long. The Ljava/lang/Long; in the
		/// signature makes p3 an object reference.
		/// </summary>
		[global::Android.Runtime.Register ("sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;[BLjava/lang/Long;)V", "GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_arrayBLjava_lang_Long_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SendMessage (AddLive.IResponder p0, string p1, byte[] p2, Java.Lang.Long p3);

		/// <summary>
		/// A string payload selects this overload, whose signature has a second Ljava/lang/String;
		/// where the byte-array form has [B.
		/// </summary>
		[global::Android.Runtime.Register ("sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V", "GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SendMessage (AddLive.IResponder p0, string p1, string p2);

		/// <summary>
		/// This is the string-payload form that also carries the trailing Java.Lang.Long p3.
		/// </summary>
		[global::Android.Runtime.Register ("sendMessage", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)V", "GetSendMessage_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SendMessage (AddLive.IResponder p0, string p1, string p2, Java.Lang.Long p3);

		/// <summary>
		/// Takes two strings after the responder and returns void, so the outcome comes back
		/// through p0.
		/// </summary>
		[global::Android.Runtime.Register ("sendReportWithCredentials", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V", "GetSendReportWithCredentials_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SendReportWithCredentials (AddLive.IResponder p0, string p1, string p2);

		/// <summary>
		/// The Java side declares java.util.List, exposed here as IList&lt;Java.Lang.Long&gt;. Each
		/// element is a boxed Java Long object, not a C# long.
		/// </summary>
		[global::Android.Runtime.Register ("setAllowedSenders", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;Ljava/util/List;)V", "GetSetAllowedSenders_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Ljava_util_List_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SetAllowedSenders (AddLive.IResponder p0, string p1, AddLive.MediaType p2, System.Collections.Generic.IList<Java.Lang.Long> p3);

		[global::Android.Runtime.Register ("setAudioOutputDevice", "(Lcom/addlive/service/Responder;Lcom/addlive/service/AudioOutputDevice;)V", "GetSetAudioOutputDevice_Lcom_addlive_service_Responder_Lcom_addlive_service_AudioOutputDevice_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SetAudioOutputDevice (AddLive.IResponder p0, AddLive.ALAudioOutputDevice p1);

		/// <summary>
		/// The string form of SetAudioOutputDevice, distinguished in JNI by Ljava/lang/String; in
		/// place of Lcom/addlive/service/AudioOutputDevice;.
		/// </summary>
		[global::Android.Runtime.Register ("setAudioOutputDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetSetAudioOutputDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SetAudioOutputDevice (AddLive.IResponder p0, string p1);

		/// <summary>
		/// Two strings follow the responder. GetProperty takes only the first, so the pair reads
		/// and writes by the same leading string argument.
		/// </summary>
		[global::Android.Runtime.Register ("setProperty", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;)V", "GetSetProperty_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SetProperty (AddLive.IResponder p0, string p1, string p2);

		/// <summary>
		/// Takes two strings and a Java int, hence the _IHandler ending in the connector.
		/// </summary>
		[global::Android.Runtime.Register ("setProxyServer", "(Lcom/addlive/service/Responder;Ljava/lang/String;Ljava/lang/String;I)V", "GetSetProxyServer_Lcom_addlive_service_Responder_Ljava_lang_String_Ljava_lang_String_IHandler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SetProxyServer (AddLive.IResponder p0, string p1, string p2, int p3);

		/// <summary>
		/// The two SetVideoCaptureDevice overloads differ only in the optional trailing Android
		/// SurfaceView.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetSetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SetVideoCaptureDevice (AddLive.IResponder p0, string p1);

		/// <summary>
		/// Android.Views.SurfaceView binds android/view/SurfaceView directly, so a view from the
		/// app's own layout can be passed.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoCaptureDevice", "(Lcom/addlive/service/Responder;Ljava/lang/String;Landroid/view/SurfaceView;)V", "GetSetVideoCaptureDevice_Lcom_addlive_service_Responder_Ljava_lang_String_Landroid_view_SurfaceView_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void SetVideoCaptureDevice (AddLive.IResponder p0, string p1, Android.Views.SurfaceView p2);

		/// <summary>
		/// Has the same (Responder, String) shape as CancelDeferredDisconnect and
		/// StopMeasuringStats.
		/// </summary>
		[global::Android.Runtime.Register ("startEventsTracking", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetStartEventsTracking_Lcom_addlive_service_Responder_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void StartEventsTracking (AddLive.IResponder p0, string p1);

		/// <summary>
		/// One StartLocalVideo overload takes a SurfaceView and the other a TextureView. C#
		/// overload resolution picks by the static type of the view argument.
		/// </summary>
		[global::Android.Runtime.Register ("startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/SurfaceView;)V", "GetStartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_SurfaceView_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void StartLocalVideo (AddLive.IResponder p0, Android.Views.SurfaceView p1);

		/// <summary>
		/// The TextureView form. StopLocalVideo takes only a responder, so it does not name which
		/// view to stop.
		/// </summary>
		[global::Android.Runtime.Register ("startLocalVideo", "(Lcom/addlive/service/Responder;Landroid/view/TextureView;)V", "GetStartLocalVideo_Lcom_addlive_service_Responder_Landroid_view_TextureView_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void StartLocalVideo (AddLive.IResponder p0, Android.Views.TextureView p1);

		[global::Android.Runtime.Register ("startMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;I)V", "GetStartMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_IHandler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void StartMeasuringStats (AddLive.IResponder p0, string p1, int p2);

		/// <summary>
		/// Takes a responder only, with a void return.
		/// </summary>
		[global::Android.Runtime.Register ("stopLocalVideo", "(Lcom/addlive/service/Responder;)V", "GetStopLocalVideo_Lcom_addlive_service_Responder_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void StopLocalVideo (AddLive.IResponder p0);

		/// <summary>
		/// Counterpart of StartMeasuringStats, dropping its int argument.
		/// </summary>
		[global::Android.Runtime.Register ("stopMeasuringStats", "(Lcom/addlive/service/Responder;Ljava/lang/String;)V", "GetStopMeasuringStats_Lcom_addlive_service_Responder_Ljava_lang_String_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void StopMeasuringStats (AddLive.IResponder p0, string p1);

		/// <summary>
		/// The signature (I)V takes a single Java int and has neither a responder nor a return
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("stopRender", "(I)V", "GetStopRender_IHandler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void StopRender (int p0);

		/// <summary>
		/// Its signature matches Publish exactly, so only the Java method name distinguishes them.
		/// </summary>
		[global::Android.Runtime.Register ("unpublish", "(Lcom/addlive/service/Responder;Ljava/lang/String;Lcom/addlive/service/MediaType;)V", "GetUnpublish_Lcom_addlive_service_Responder_Ljava_lang_String_Lcom_addlive_service_MediaType_Handler:AddLive.ALServiceInvoker, Binding.AddLive.Android")]
		void Unpublish (AddLive.IResponder p0, string p1, AddLive.MediaType p2);
	}

	/// <summary>
	/// To receive these events, a C# class implements this interface and is passed to
	/// ALService.AddServiceListener. Implementing IJavaObject in Xamarin.Android normally means
	/// deriving from Java.Lang.Object. IAddLiveServiceListenerInvoker wraps Java-side
	/// implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/addlive/service/listener/AddLiveServiceListener", "", "AddLive.IAddLiveServiceListenerInvoker")]
	public interface IAddLiveServiceListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Each callback takes one event object and returns V. The connector tells the runtime
		/// which handler turns the incoming Java call into a call on the C# implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionLost", "(Lcom/addlive/service/listener/ConnectionLostEvent;)V", "GetOnConnectionLost_Lcom_addlive_service_listener_ConnectionLostEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnConnectionLost (ALConnectionLostEvent p0);

		/// <summary>
		/// DeviceListChangedEvent is referenced with its AddLive namespace and without the AL
		/// prefix that most other event types carry.
		/// </summary>
		[global::Android.Runtime.Register ("onDeviceListChanged", "(Lcom/addlive/service/listener/DeviceListChangedEvent;)V", "GetOnDeviceListChanged_Lcom_addlive_service_listener_DeviceListChangedEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnDeviceListChanged (AddLive.DeviceListChangedEvent p0);

		/// <summary>
		/// Receives an ALMediaConnTypeChangedEvent bound from
		/// com/addlive/service/listener/MediaConnTypeChangedEvent.
		/// </summary>
		[global::Android.Runtime.Register ("onMediaConnTypeChanged", "(Lcom/addlive/service/listener/MediaConnTypeChangedEvent;)V", "GetOnMediaConnTypeChanged_Lcom_addlive_service_listener_MediaConnTypeChangedEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnMediaConnTypeChanged (ALMediaConnTypeChangedEvent p0);

		/// <summary>
		/// Receives an ALMediaIssueEvent, which is a single object argument.
		/// </summary>
		[global::Android.Runtime.Register ("onMediaIssue", "(Lcom/addlive/service/listener/MediaIssueEvent;)V", "GetOnMediaIssue_Lcom_addlive_service_listener_MediaIssueEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnMediaIssue (ALMediaIssueEvent p0);

		/// <summary>
		/// OnMediaStats has the same one-argument shape as the other callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("onMediaStats", "(Lcom/addlive/service/listener/MediaStatsEvent;)V", "GetOnMediaStats_Lcom_addlive_service_listener_MediaStatsEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnMediaStats (ALMediaStatsEvent p0);

		/// <summary>
		/// Takes the same ALUserStateChangedEvent type as OnUserEvent. The two callbacks are told
		/// apart only by their Java method names.
		/// </summary>
		[global::Android.Runtime.Register ("onMediaStreamEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V", "GetOnMediaStreamEvent_Lcom_addlive_service_listener_UserStateChangedEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnMediaStreamEvent (ALUserStateChangedEvent p0);

		/// <summary>
		/// Receives an ALMessageEvent, bound from com/addlive/service/listener/MessageEvent.
		/// </summary>
		[global::Android.Runtime.Register ("onMessage", "(Lcom/addlive/service/listener/MessageEvent;)V", "GetOnMessage_Lcom_addlive_service_listener_MessageEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnMessage (ALMessageEvent p0);

		/// <summary>
		/// MicActivityEvent, MicGainEvent, SessionReconnectedEvent and SpeechActivityEvent are
		/// written with the AddLive namespace and no AL prefix.
		/// </summary>
		[global::Android.Runtime.Register ("onMicActivity", "(Lcom/addlive/service/listener/MicActivityEvent;)V", "GetOnMicActivity_Lcom_addlive_service_listener_MicActivityEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnMicActivity (AddLive.MicActivityEvent p0);

		/// <summary>
		/// Receives a MicGainEvent as its single argument.
		/// </summary>
		[global::Android.Runtime.Register ("onMicGain", "(Lcom/addlive/service/listener/MicGainEvent;)V", "GetOnMicGain_Lcom_addlive_service_listener_MicGainEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnMicGain (AddLive.MicGainEvent p0);

		/// <summary>
		/// Receives a SessionReconnectedEvent bound from the Java listener package.
		/// </summary>
		[global::Android.Runtime.Register ("onSessionReconnected", "(Lcom/addlive/service/listener/SessionReconnectedEvent;)V", "GetOnSessionReconnected_Lcom_addlive_service_listener_SessionReconnectedEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnSessionReconnected (AddLive.SessionReconnectedEvent p0);

		/// <summary>
		/// Receives a SpeechActivityEvent, one of the unprefixed event types.
		/// </summary>
		[global::Android.Runtime.Register ("onSpeechActivity", "(Lcom/addlive/service/listener/SpeechActivityEvent;)V", "GetOnSpeechActivity_Lcom_addlive_service_listener_SpeechActivityEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnSpeechActivity (AddLive.SpeechActivityEvent p0);

		/// <summary>
		/// This is the second callback taking UserStateChangedEvent; see OnMediaStreamEvent.
		/// </summary>
		[global::Android.Runtime.Register ("onUserEvent", "(Lcom/addlive/service/listener/UserStateChangedEvent;)V", "GetOnUserEvent_Lcom_addlive_service_listener_UserStateChangedEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnUserEvent (ALUserStateChangedEvent p0);

		/// <summary>
		/// Receives an ALVideoFrameSizeChangedEvent and returns void, like every callback in this
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoFrameSizeChanged", "(Lcom/addlive/service/listener/VideoFrameSizeChangedEvent;)V", "GetOnVideoFrameSizeChanged_Lcom_addlive_service_listener_VideoFrameSizeChangedEvent_Handler:AddLive.IAddLiveServiceListenerInvoker, Binding.AddLive.Android")]
		void OnVideoFrameSizeChanged (ALVideoFrameSizeChangedEvent p0);
	}

	/// <summary>
	/// A single-method callback type whose Java object is wrapped by IInvalidateCbInvoker when it
	/// reaches C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/addlive/service/InvalidateCb", "", "AddLive.IInvalidateCbInvoker")]
	public interface IInvalidateCb : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The signature ()V means no arguments and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("invalidate", "()V", "GetInvalidateHandler:AddLive.IInvalidateCbInvoker, Binding.AddLive.Android")]
		void Invalidate ();
	}

	/// <summary>
	/// Exposes Java com/addlive/service/MediaConnection. ALService.GetConnectionByScope returns
	/// one, and IMediaConnectionInvoker wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("com/addlive/service/MediaConnection", "", "AddLive.IMediaConnectionInvoker")]
	public interface IMediaConnection : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The Java method isLocalUserPublishingAudio is surfaced as a read-only C# property. The
		/// matching write is the separate method SetLocalUserIsPublishingAudio.
		/// </summary>
		bool IsLocalUserPublishingAudio {
			// Register sits on the get accessor, because that accessor is what maps to the Java
			// method. The ()Z signature means no arguments and a boolean return.
			[global::Android.Runtime.Register ("isLocalUserPublishingAudio", "()Z", "GetIsLocalUserPublishingAudioHandler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")] get;
		}

		/// <summary>
		/// Keys are boxed Java.Lang.Long objects, the same type that GetUser and RemoveUser take.
		/// </summary>
		IDictionary<global::Java.Lang.Long, User> UsersInSession {
			// The Java method returns java.util.HashMap, presented in C# as
			// IDictionary<Java.Lang.Long, User>.
			[global::Android.Runtime.Register ("getUsersInSession", "()Ljava/util/HashMap;", "GetGetUsersInSessionHandler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")] get;
		}

		/// <summary>
		/// Takes a User object. RemoveUser takes a Java Long instead of a User.
		/// </summary>
		[global::Android.Runtime.Register ("addUser", "(Lcom/addlive/service/User;)V", "GetAddUser_Lcom_addlive_service_User_Handler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void AddUser (AddLive.User p0);

		/// <summary>
		/// Takes only a responder, unlike ALService.Disconnect, which also takes a string.
		/// </summary>
		[global::Android.Runtime.Register ("disconnect", "(Lcom/addlive/service/Responder;)V", "GetDisconnect_Lcom_addlive_service_Responder_Handler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void Disconnect (AddLive.IResponder p0);

		/// <summary>
		/// Returns the User directly, as Lcom/addlive/service/User;, rather than through a
		/// responder.
		/// </summary>
		[global::Android.Runtime.Register ("getUser", "(Ljava/lang/Long;)Lcom/addlive/service/User;", "GetGetUser_Ljava_lang_Long_Handler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		AddLive.User GetUser (global::Java.Lang.Long p0);

		/// <summary>
		/// Has the same shape as ALService.Publish, minus the leading string.
		/// </summary>
		[global::Android.Runtime.Register ("publish", "(Lcom/addlive/service/Responder;Lcom/addlive/service/MediaType;)V", "GetPublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Handler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void Publish (AddLive.IResponder p0, AddLive.MediaType p1);

		/// <summary>
		/// The signature (Ljava/lang/Long;)V takes a boxed Long and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("removeUser", "(Ljava/lang/Long;)V", "GetRemoveUser_Ljava_lang_Long_Handler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void RemoveUser (Java.Lang.Long p0);

		/// <summary>
		/// The two SendMessage overloads on a connection take only byte[] payloads. The second adds
		/// a trailing Java Long.
		/// </summary>
		[global::Android.Runtime.Register ("sendMessage", "(Lcom/addlive/service/Responder;[B)V", "GetSendMessage_Lcom_addlive_service_Responder_arrayBHandler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void SendMessage (AddLive.IResponder p0, byte[] p1);

		/// <summary>
		/// This overload adds the trailing Java.Lang.Long p2 after the byte array.
		/// </summary>
		[global::Android.Runtime.Register ("sendMessage", "(Lcom/addlive/service/Responder;[BLjava/lang/Long;)V", "GetSendMessage_Lcom_addlive_service_Responder_arrayBLjava_lang_Long_Handler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void SendMessage (AddLive.IResponder p0, byte[] p1, global::Java.Lang.Long p2);

		/// <summary>
		/// The Java java.util.List parameter is exposed as IList&lt;Java.Lang.Long&gt;, as in
		/// ALService.SetAllowedSenders.
		/// </summary>
		[global::Android.Runtime.Register ("setAllowedSenders", "(Lcom/addlive/service/Responder;Lcom/addlive/service/MediaType;Ljava/util/List;)V", "GetSetAllowedSenders_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Ljava_util_List_Handler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void SetAllowedSenders (AddLive.IResponder p0, AddLive.MediaType p1, IList<global::Java.Lang.Long> p2);

		/// <summary>
		/// Z is a Java boolean. This method is the write side of IsLocalUserPublishingAudio.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalUserIsPublishingAudio", "(Z)V", "GetSetLocalUserIsPublishingAudio_ZHandler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void SetLocalUserIsPublishingAudio (bool p0);

		/// <summary>
		/// Takes a responder and a Java int, like ALService.StartMeasuringStats without the string.
		/// </summary>
		[global::Android.Runtime.Register ("startMeasuringStats", "(Lcom/addlive/service/Responder;I)V", "GetStartMeasuringStats_Lcom_addlive_service_Responder_IHandler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void StartMeasuringStats (AddLive.IResponder p0, int p1);

		/// <summary>
		/// Takes a responder only, with a void return.
		/// </summary>
		[global::Android.Runtime.Register ("stopMeasuringStats", "(Lcom/addlive/service/Responder;)V", "GetStopMeasuringStats_Lcom_addlive_service_Responder_Handler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void StopMeasuringStats (AddLive.IResponder p0);

		/// <summary>
		/// Its signature matches Publish on this interface exactly.
		/// </summary>
		[global::Android.Runtime.Register ("unpublish", "(Lcom/addlive/service/Responder;Lcom/addlive/service/MediaType;)V", "GetUnpublish_Lcom_addlive_service_Responder_Lcom_addlive_service_MediaType_Handler:AddLive.IMediaConnectionInvoker, Binding.AddLive.Android")]
		void Unpublish (AddLive.IResponder p0, AddLive.MediaType p1);
	}

	/// <summary>
	/// Receives initialization progress and state events from com/addlive/platform.
	/// IPlatformInitListenerInvoker wraps Java-side implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/addlive/platform/PlatformInitListener", "", "AddLive.IPlatformInitListenerInvoker")]
	public interface IPlatformInitListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Each callback takes one event object and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("onInitProgressChanged", "(Lcom/addlive/platform/InitProgressChangedEvent;)V", "GetOnInitProgressChanged_Lcom_addlive_platform_InitProgressChangedEvent_Handler:AddLive.IPlatformInitListenerInvoker, Binding.AddLive.Android")]
		void OnInitProgressChanged (ALInitProgressChangedEvent p0);

		/// <summary>
		/// Receives an ALInitStateChangedEvent bound from
		/// com/addlive/platform/InitStateChangedEvent.
		/// </summary>
		[global::Android.Runtime.Register ("onInitStateChanged", "(Lcom/addlive/platform/InitStateChangedEvent;)V", "GetOnInitStateChanged_Lcom_addlive_platform_InitStateChangedEvent_Handler:AddLive.IPlatformInitListenerInvoker, Binding.AddLive.Android")]
		void OnInitStateChanged (ALInitStateChangedEvent p0);
	}

	/// <summary>
	/// This is the callback object that most ALService and IMediaConnection calls take as their
	/// first argument. A call reports back through one of its two methods.
	/// </summary>
	[global::Android.Runtime.Register ("com/addlive/service/Responder", "", "AddLive.IResponderInvoker")]
	public interface IResponder : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The signature (ILjava/lang/String;)V carries a Java int code and a string, which fuse in
		/// the connector as _ILjava_lang_String_Handler.
		/// </summary>
		[global::Android.Runtime.Register ("errHandler", "(ILjava/lang/String;)V", "GetErrHandler_ILjava_lang_String_Handler:AddLive.IResponderInvoker, Binding.AddLive.Android")]
		void ErrHandler (int p0, string p1);

		/// <summary>
		/// The result is typed only as java.lang.Object, so the concrete type is not expressed
		/// here. Converting it to a bound type goes through the interop layer, for example with
		/// JavaCast&lt;T&gt;().
		/// </summary>
		[global::Android.Runtime.Register ("resultHandler", "(Ljava/lang/Object;)V", "GetResultHandler_Ljava_lang_Object_Handler:AddLive.IResponderInvoker, Binding.AddLive.Android")]
		void ResultHandler (Java.Lang.Object p0);
	}
}
