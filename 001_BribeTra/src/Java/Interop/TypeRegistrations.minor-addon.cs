using System;
using Android.Runtime;
using BribeTra;

namespace Java.Interop {
	/// <summary>
	/// Tells the runtime which managed type to wrap around a Java object whose class belongs to one
	/// of these packages.
	/// </summary>
	class __TypeRegistrations {

		static string[] package_com_addlive_mappings;
		static string[] package_com_addlive_impl_mappings;
		static string[] package_com_addlive_platform_mappings;
		static string[] package_com_addlive_service_mappings;
		static string[] package_com_addlive_service_listener_mappings;
		static string[] package_com_addlive_view_mappings;

		/// <summary>
		/// The two arrays are paired by index: the nth package path is served by the nth lookup
		/// function. A new package must go into both arrays at the same position.
		/// </summary>
		public static void RegisterPackages ()
		{
			Java.Interop.TypeManager.RegisterPackages(
					new string[]{"com/addlive", "com/addlive/impl", "com/addlive/platform", "com/addlive/service", "com/addlive/service/listener", "com/addlive/view"},
				new Converter<string, Type>[]{
					lookup_com_addlive_package, 
					lookup_com_addlive_impl_package, 
					lookup_com_addlive_platform_package, 
					lookup_com_addlive_service_package, 
					lookup_com_addlive_service_listener_package, 
					lookup_com_addlive_view_package
				}
			);
		}

		/// <summary>
		/// Returns null when javaType has no entry or when Type.GetType cannot resolve the managed
		/// name. The names carry no assembly qualifier, so Type.GetType searches only the calling
		/// assembly and mscorlib.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType (t);
		}
	/// <summary>
	/// Each table is built on its first lookup and then kept in a static field. There is no lock,
	/// so concurrent first calls may each build the array, and the last write wins with the same
	/// contents. Entries read "java/path/Class:Managed.Name". A Java nested class, marked with "$",
	/// maps to a managed nested type written with "/".
	/// </summary>
	static Type lookup_com_addlive_package (string klass)
	{
		if (package_com_addlive_mappings == null) {
			package_com_addlive_mappings = new string[]{
				"com/addlive/Constants:BribeTra.Constants",
				"com/addlive/Constants$AECModes:BribeTra.Constants/AECModes",
				"com/addlive/Constants$MediaIssue:BribeTra.Constants/MediaIssue",
				"com/addlive/Constants$MediaStatsDirection:BribeTra.Constants/MediaStatsDirection",
				"com/addlive/Constants$NetworkTest:BribeTra.Constants/NetworkTest",
				"com/addlive/Constants$NSModes:BribeTra.Constants/NSModes",
				"com/addlive/ErrorCodes:BribeTra.ErrorCodes",
				"com/addlive/ErrorCodes$Common:BribeTra.ErrorCodes/Common",
				"com/addlive/ErrorCodes$Communication:BribeTra.ErrorCodes/Communication",
				"com/addlive/ErrorCodes$Logic:BribeTra.ErrorCodes/Logic",
				"com/addlive/ErrorCodes$Media:BribeTra.ErrorCodes/Media",
				"com/addlive/PropertyNames:BribeTra.PropertyNames",
			};
		}
		return Lookup (package_com_addlive_mappings, klass);
	}
	/// <summary>
	/// Nested Java classes here map to nested managed types under the same outer class.
	/// </summary>
	static Type lookup_com_addlive_impl_package (string klass)
	{
		if (package_com_addlive_impl_mappings == null) {
			package_com_addlive_impl_mappings = new string[]{
				"com/addlive/impl/ADLNativeWrapperImpl:BribeTra.Impl.ADLNativeWrapperImpl",
				"com/addlive/impl/ADLNativeWrapperImpl$EventTask:BribeTra.Impl.ADLNativeWrapperImpl/EventTask",
				"com/addlive/impl/ADLNativeWrapperImpl$MethodName:BribeTra.Impl.ADLNativeWrapperImpl/MethodName",
				"com/addlive/impl/ADLNativeWrapperImpl$ResultTask:BribeTra.Impl.ADLNativeWrapperImpl/ResultTask",
				"com/addlive/impl/ADLServiceImpl:BribeTra.Impl.ADLServiceImpl",
				"com/addlive/impl/ADLServiceImpl$ADLBroadcastHandler:BribeTra.Impl.ADLServiceImpl/ADLBroadcastHandler",
				"com/addlive/impl/ADLServiceImpl$DeferredDisconnectResultAdapter:BribeTra.Impl.ADLServiceImpl/DeferredDisconnectResultAdapter",
				"com/addlive/impl/ADLServiceImpl$DevicesResultAdapter:BribeTra.Impl.ADLServiceImpl/DevicesResultAdapter",
				"com/addlive/impl/ADLServiceImpl$DisconnectResultAdapter:BribeTra.Impl.ADLServiceImpl/DisconnectResultAdapter",
				"com/addlive/impl/ADLServiceImpl$MediaConnResultAdapter:BribeTra.Impl.ADLServiceImpl/MediaConnResultAdapter",
				"com/addlive/impl/ADLServiceImpl$NetworkTestResultAdapter:BribeTra.Impl.ADLServiceImpl/NetworkTestResultAdapter",
				"com/addlive/impl/ADLServiceImpl$StringResultAdapter:BribeTra.Impl.ADLServiceImpl/StringResultAdapter",
				"com/addlive/impl/AerPublisher:BribeTra.Impl.AerPublisher",
				"com/addlive/impl/BaseResultAdapter:BribeTra.Impl.BaseResultAdapter",
				"com/addlive/impl/DeviceCompatibilityTest:BribeTra.Impl.DeviceCompatibilityTest",
				"com/addlive/impl/Log:BribeTra.Impl.Log",
				"com/addlive/impl/RuntimeConfig:BribeTra.Impl.RuntimeConfig",
				"com/addlive/impl/ServiceEvent:BribeTra.Impl.ServiceEvent",
				"com/addlive/impl/ServiceRequest:BribeTra.Impl.ServiceRequest",
				"com/addlive/impl/ServiceResponse:BribeTra.Impl.ServiceResponse",
			};
		}
		return Lookup (package_com_addlive_impl_mappings, klass);
	}
	/// <summary>
	/// These types map into the root AddLive namespace, and several get an AL prefix. The managed
	/// name need not match the Java name.
	/// </summary>
	static Type lookup_com_addlive_platform_package (string klass)
	{
		if (package_com_addlive_platform_mappings == null) {
			package_com_addlive_platform_mappings = new string[]{
				"com/addlive/platform/ADL:BribeTra.ADL",
				"com/addlive/platform/DeviceSupportLevel:BribeTra.DeviceSupportLevel",
				"com/addlive/platform/InitProgressChangedEvent:BribeTra.ALInitProgressChangedEvent",
				"com/addlive/platform/InitState:BribeTra.ALInitState",
				"com/addlive/platform/InitStateChangedEvent:BribeTra.ALInitStateChangedEvent",
				"com/addlive/platform/PlatformInitOptions:BribeTra.ALInitOptions",
			};
		}
		return Lookup (package_com_addlive_platform_mappings, klass);
	}
	/// <summary>
	/// A nested Java class here maps to a top-level managed type. ConnectionQuality maps to
	/// NetworkQuality.
	/// </summary>
	static Type lookup_com_addlive_service_package (string klass)
	{
		if (package_com_addlive_service_mappings == null) {
			package_com_addlive_service_mappings = new string[]{
				"com/addlive/service/AddLiveService$VideoFrameMetadata:BribeTra.LServiceVideoFrameMetadata",
				"com/addlive/service/AudioOutputDevice:BribeTra.ALAudioOutputDevice",
				"com/addlive/service/AuthDetails:BribeTra.ALAuthDetails",
				"com/addlive/service/ConnectionDescriptor:BribeTra.ALConnectionDescriptor",
				"com/addlive/service/ConnectionQuality:BribeTra.NetworkQuality",
				"com/addlive/service/ConnectionType:BribeTra.ConnectionType",
				"com/addlive/service/Device:BribeTra.ALDevice",
				"com/addlive/service/DrawRequest:BribeTra.ALDrawRequest",
				"com/addlive/service/MediaIssueCode:BribeTra.MediaIssueCode",
				"com/addlive/service/MediaPublishOptions:BribeTra.ALMediaPublishOptions",
				"com/addlive/service/MediaType:BribeTra.MediaType",
				"com/addlive/service/RenderRequest:BribeTra.ALRenderRequest",
				"com/addlive/service/ResponderAdapter:BribeTra.ResponderAdapter",
				"com/addlive/service/UIThreadResponder:BribeTra.UIThreadResponder",
				"com/addlive/service/User:BribeTra.User",
				"com/addlive/service/VideoCaptureDevice:BribeTra.VideoCaptureDevice",
				"com/addlive/service/VideoStreamDescriptor:BribeTra.ALVideoStreamDescriptor",
			};
		}
		return Lookup (package_com_addlive_service_mappings, klass);
	}
	/// <summary>
	/// The listener events keep the Java nesting only for ActivityInfo.
	/// </summary>
	static Type lookup_com_addlive_service_listener_package (string klass)
	{
		if (package_com_addlive_service_listener_mappings == null) {
			package_com_addlive_service_listener_mappings = new string[]{
				"com/addlive/service/listener/AddLiveServiceListenerAdapter:BribeTra.AddLiveServiceListenerAdapter",
				"com/addlive/service/listener/ConnectionLostEvent:BribeTra.ALConnectionLostEvent",
				"com/addlive/service/listener/DeviceListChangedEvent:BribeTra.DeviceListChangedEvent",
				"com/addlive/service/listener/MediaConnTypeChangedEvent:BribeTra.ALMediaConnTypeChangedEvent",
				"com/addlive/service/listener/MediaIssueEvent:BribeTra.ALMediaIssueEvent",
				"com/addlive/service/listener/MediaStats:BribeTra.MediaStats",
				"com/addlive/service/listener/MediaStatsEvent:BribeTra.ALMediaStatsEvent",
				"com/addlive/service/listener/MessageEvent:BribeTra.ALMessageEvent",
				"com/addlive/service/listener/MicActivityEvent:BribeTra.MicActivityEvent",
				"com/addlive/service/listener/MicGainEvent:BribeTra.MicGainEvent",
				"com/addlive/service/listener/SessionReconnectedEvent:BribeTra.SessionReconnectedEvent",
				"com/addlive/service/listener/SpeechActivityEvent:BribeTra.SpeechActivityEvent",
				"com/addlive/service/listener/SpeechActivityEvent$ActivityInfo:BribeTra.SpeechActivityEvent/ActivityInfo",
				"com/addlive/service/listener/UserStateChangedEvent:BribeTra.ALUserStateChangedEvent",
				"com/addlive/service/listener/VideoFrameSizeChangedEvent:BribeTra.ALVideoFrameSizeChangedEvent",
			};
		}
		return Lookup (package_com_addlive_service_listener_mappings, klass);
	}
	/// <summary>
	/// The GLThread helper classes stay nested under AddLive.GLThread. VideoView maps to
	/// ALVideoView.
	/// </summary>
	static Type lookup_com_addlive_view_package (string klass)
	{
		if (package_com_addlive_view_mappings == null) {
			package_com_addlive_view_mappings = new string[]{
				"com/addlive/view/ALVideoTextureView:BribeTra.ALVideoTextureView",
				"com/addlive/view/ALVideoTextureView$InvalidateCallback:BribeTra.ALVideoTextureView/InvalidateCallback",
				"com/addlive/view/GLThread:BribeTra.GLThread",
				"com/addlive/view/GLThread$BaseConfigChooser:BribeTra.GLThread/BaseConfigChooser",
				"com/addlive/view/GLThread$ComponentSizeChooser:BribeTra.GLThread/ComponentSizeChooser",
				"com/addlive/view/GLThread$DefaultContextFactory:BribeTra.GLThread/DefaultContextFactory",
				"com/addlive/view/GLThread$DefaultWindowSurfaceFactory:BribeTra.GLThread/DefaultWindowSurfaceFactory",
				"com/addlive/view/GLThread$EglHelper:BribeTra.GLThread/EglHelper",
				"com/addlive/view/GLThread$GLThreadManager:BribeTra.GLThread/GLThreadManager",
				"com/addlive/view/GLThread$SimpleEGLConfigChooser:BribeTra.GLThread/SimpleEGLConfigChooser",
				"com/addlive/view/VideoRenderer:BribeTra.VideoRenderer",
				"com/addlive/view/VideoView:BribeTra.ALVideoView",
			};
		}
		return Lookup (package_com_addlive_view_mappings, klass);
	}
}
}
