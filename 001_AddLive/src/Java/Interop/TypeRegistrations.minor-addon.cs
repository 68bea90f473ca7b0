/*
 * Tells the Java interop type manager how to turn Java class names from six com/addlive packages
 * into managed types. RegisterPackages gives the manager the package prefixes together with one
 * lookup function per prefix, paired by position. On first use, each lookup function builds its
 * package's table of "javaName:ManagedName" strings and keeps it in a static field. It then passes
 * the table and the requested class name to Lookup, which asks TypeManager for the matching
 * managed type name and loads that type with Type.GetType. These tables are the only state, and
 * each is reused after it is built.
 */
using System;
using Android.Runtime;
using AddLive;

namespace Java.Interop {
	class __TypeRegistrations {

		/// <summary>
		/// Per-package mapping tables; each stays null until the first lookup for its package
		/// builds it.
		/// </summary>
		static string[] package_com_addlive_mappings;
		static string[] package_com_addlive_impl_mappings;
		static string[] package_com_addlive_platform_mappings;
		static string[] package_com_addlive_service_mappings;
		static string[] package_com_addlive_service_listener_mappings;
		static string[] package_com_addlive_view_mappings;

		/// <summary>
		/// The lookup functions are referenced only here, so none of the tables below can be
		/// reached until this call registers them.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the prefix at index i is served by the converter at
			// index i, so adding a package means adding to both arrays at the same position.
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
		/// Returns null when no entry matches the Java name; otherwise it loads the managed name
		/// with Type.GetType, which itself returns null if the type cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType (t);
		}
	/// <summary>
	/// Serves names under com/addlive; for example, "com/addlive/ErrorCodes$Media" maps to
	/// "AddLive.ErrorCodes/Media", with the Java nested-class marker $ written as / on the managed
	/// side.
	/// </summary>
	static Type lookup_com_addlive_package (string klass)
	{
		// Built on the first call for this package and reused on later calls.
		if (package_com_addlive_mappings == null) {
			package_com_addlive_mappings = new string[]{
				"com/addlive/Constants:AddLive.Constants",
				"com/addlive/Constants$AECModes:AddLive.Constants/AECModes",
				"com/addlive/Constants$MediaIssue:AddLive.Constants/MediaIssue",
				"com/addlive/Constants$MediaStatsDirection:AddLive.Constants/MediaStatsDirection",
				"com/addlive/Constants$NetworkTest:AddLive.Constants/NetworkTest",
				"com/addlive/Constants$NSModes:AddLive.Constants/NSModes",
				"com/addlive/ErrorCodes:AddLive.ErrorCodes",
				"com/addlive/ErrorCodes$Common:AddLive.ErrorCodes/Common",
				"com/addlive/ErrorCodes$Communication:AddLive.ErrorCodes/Communication",
				"com/addlive/ErrorCodes$Logic:AddLive.ErrorCodes/Logic",
				"com/addlive/ErrorCodes$Media:AddLive.ErrorCodes/Media",
				"com/addlive/PropertyNames:AddLive.PropertyNames",
			};
		}
		// klass is matched against the full slash-separated Java names stored in the entries, not
		// against the short class name.
		return Lookup (package_com_addlive_mappings, klass);
	}
	/// <summary>
	/// Covers com/addlive/impl; the nested helper classes of ADLNativeWrapperImpl and
	/// ADLServiceImpl each need an entry of their own.
	/// </summary>
	static Type lookup_com_addlive_impl_package (string klass)
	{
		if (package_com_addlive_impl_mappings == null) {
			package_com_addlive_impl_mappings = new string[]{
				"com/addlive/impl/ADLNativeWrapperImpl:AddLive.Impl.ADLNativeWrapperImpl",
				"com/addlive/impl/ADLNativeWrapperImpl$EventTask:AddLive.Impl.ADLNativeWrapperImpl/EventTask",
				"com/addlive/impl/ADLNativeWrapperImpl$MethodName:AddLive.Impl.ADLNativeWrapperImpl/MethodName",
				"com/addlive/impl/ADLNativeWrapperImpl$ResultTask:AddLive.Impl.ADLNativeWrapperImpl/ResultTask",
				"com/addlive/impl/ADLServiceImpl:AddLive.Impl.ADLServiceImpl",
				"com/addlive/impl/ADLServiceImpl$ADLBroadcastHandler:AddLive.Impl.ADLServiceImpl/ADLBroadcastHandler",
				"com/addlive/impl/ADLServiceImpl$DeferredDisconnectResultAdapter:AddLive.Impl.ADLServiceImpl/DeferredDisconnectResultAdapter",
				"com/addlive/impl/ADLServiceImpl$DevicesResultAdapter:AddLive.Impl.ADLServiceImpl/DevicesResultAdapter",
				"com/addlive/impl/ADLServiceImpl$DisconnectResultAdapter:AddLive.Impl.ADLServiceImpl/DisconnectResultAdapter",
				"com/addlive/impl/ADLServiceImpl$MediaConnResultAdapter:AddLive.Impl.ADLServiceImpl/MediaConnResultAdapter",
				"com/addlive/impl/ADLServiceImpl$NetworkTestResultAdapter:AddLive.Impl.ADLServiceImpl/NetworkTestResultAdapter",
				"com/addlive/impl/ADLServiceImpl$StringResultAdapter:AddLive.Impl.ADLServiceImpl/StringResultAdapter",
				"com/addlive/impl/AerPublisher:AddLive.Impl.AerPublisher",
				"com/addlive/impl/BaseResultAdapter:AddLive.Impl.BaseResultAdapter",
				"com/addlive/impl/DeviceCompatibilityTest:AddLive.Impl.DeviceCompatibilityTest",
				"com/addlive/impl/Log:AddLive.Impl.Log",
				"com/addlive/impl/RuntimeConfig:AddLive.Impl.RuntimeConfig",
				"com/addlive/impl/ServiceEvent:AddLive.Impl.ServiceEvent",
				"com/addlive/impl/ServiceRequest:AddLive.Impl.ServiceRequest",
				"com/addlive/impl/ServiceResponse:AddLive.Impl.ServiceResponse",
			};
		}
		return Lookup (package_com_addlive_impl_mappings, klass);
	}
	static Type lookup_com_addlive_platform_package (string klass)
	{
		if (package_com_addlive_platform_mappings == null) {
			// Managed names here do not always repeat the Java simple name:
			// "com/addlive/platform/InitState" maps to AddLive.ALInitState and PlatformInitOptions
			// to AddLive.ALInitOptions, so only this table links them.
			package_com_addlive_platform_mappings = new string[]{
				"com/addlive/platform/ADL:AddLive.ADL",
				"com/addlive/platform/DeviceSupportLevel:AddLive.DeviceSupportLevel",
				"com/addlive/platform/InitProgressChangedEvent:AddLive.ALInitProgressChangedEvent",
				"com/addlive/platform/InitState:AddLive.ALInitState",
				"com/addlive/platform/InitStateChangedEvent:AddLive.ALInitStateChangedEvent",
				"com/addlive/platform/PlatformInitOptions:AddLive.ALInitOptions",
			};
		}
		return Lookup (package_com_addlive_platform_mappings, klass);
	}
	/// <summary>
	/// Trace for "com/addlive/service/Device": the service prefix selects this function, the entry
	/// yields "AddLive.ALDevice", and Type.GetType loads it; this is the element type of
	/// IADLCamera.CameraDevices.
	/// </summary>
	static Type lookup_com_addlive_service_package (string klass)
	{
		if (package_com_addlive_service_mappings == null) {
			package_com_addlive_service_mappings = new string[]{
				"com/addlive/service/AddLiveService$VideoFrameMetadata:AddLive.LServiceVideoFrameMetadata",
				"com/addlive/service/AudioOutputDevice:AddLive.ALAudioOutputDevice",
				"com/addlive/service/AuthDetails:AddLive.ALAuthDetails",
				"com/addlive/service/ConnectionDescriptor:AddLive.ALConnectionDescriptor",
				"com/addlive/service/ConnectionQuality:AddLive.NetworkQuality",
				"com/addlive/service/ConnectionType:AddLive.ConnectionType",
				"com/addlive/service/Device:AddLive.ALDevice",
				"com/addlive/service/DrawRequest:AddLive.ALDrawRequest",
				"com/addlive/service/MediaIssueCode:AddLive.MediaIssueCode",
				"com/addlive/service/MediaPublishOptions:AddLive.ALMediaPublishOptions",
				"com/addlive/service/MediaType:AddLive.MediaType",
				"com/addlive/service/RenderRequest:AddLive.ALRenderRequest",
				"com/addlive/service/ResponderAdapter:AddLive.ResponderAdapter",
				"com/addlive/service/UIThreadResponder:AddLive.UIThreadResponder",
				"com/addlive/service/User:AddLive.User",
				"com/addlive/service/VideoCaptureDevice:AddLive.VideoCaptureDevice",
				"com/addlive/service/VideoStreamDescriptor:AddLive.ALVideoStreamDescriptor",
			};
		}
		return Lookup (package_com_addlive_service_mappings, klass);
	}
	/// <summary>
	/// Event and listener types; the one nested entry, SpeechActivityEvent$ActivityInfo, uses the
	/// same $-to-/ form as the other packages.
	/// </summary>
	static Type lookup_com_addlive_service_listener_package (string klass)
	{
		if (package_com_addlive_service_listener_mappings == null) {
			package_com_addlive_service_listener_mappings = new string[]{
				"com/addlive/service/listener/AddLiveServiceListenerAdapter:AddLive.AddLiveServiceListenerAdapter",
				"com/addlive/service/listener/ConnectionLostEvent:AddLive.ALConnectionLostEvent",
				"com/addlive/service/listener/DeviceListChangedEvent:AddLive.DeviceListChangedEvent",
				"com/addlive/service/listener/MediaConnTypeChangedEvent:AddLive.ALMediaConnTypeChangedEvent",
				"com/addlive/service/listener/MediaIssueEvent:AddLive.ALMediaIssueEvent",
				"com/addlive/service/listener/MediaStats:AddLive.MediaStats",
				"com/addlive/service/listener/MediaStatsEvent:AddLive.ALMediaStatsEvent",
				"com/addlive/service/listener/MessageEvent:AddLive.ALMessageEvent",
				"com/addlive/service/listener/MicActivityEvent:AddLive.MicActivityEvent",
				"com/addlive/service/listener/MicGainEvent:AddLive.MicGainEvent",
				"com/addlive/service/listener/SessionReconnectedEvent:AddLive.SessionReconnectedEvent",
				"com/addlive/service/listener/SpeechActivityEvent:AddLive.SpeechActivityEvent",
				"com/addlive/service/listener/SpeechActivityEvent$ActivityInfo:AddLive.SpeechActivityEvent/ActivityInfo",
				"com/addlive/service/listener/UserStateChangedEvent:AddLive.ALUserStateChangedEvent",
				"com/addlive/service/listener/VideoFrameSizeChangedEvent:AddLive.ALVideoFrameSizeChangedEvent",
			};
		}
		return Lookup (package_com_addlive_service_listener_mappings, klass);
	}
	/// <summary>
	/// View and rendering types; seven of the twelve entries are nested classes of GLThread.
	/// </summary>
	static Type lookup_com_addlive_view_package (string klass)
	{
		if (package_com_addlive_view_mappings == null) {
			package_com_addlive_view_mappings = new string[]{
				"com/addlive/view/ALVideoTextureView:AddLive.ALVideoTextureView",
				"com/addlive/view/ALVideoTextureView$InvalidateCallback:AddLive.ALVideoTextureView/InvalidateCallback",
				"com/addlive/view/GLThread:AddLive.GLThread",
				"com/addlive/view/GLThread$BaseConfigChooser:AddLive.GLThread/BaseConfigChooser",
				"com/addlive/view/GLThread$ComponentSizeChooser:AddLive.GLThread/ComponentSizeChooser",
				"com/addlive/view/GLThread$DefaultContextFactory:AddLive.GLThread/DefaultContextFactory",
				"com/addlive/view/GLThread$DefaultWindowSurfaceFactory:AddLive.GLThread/DefaultWindowSurfaceFactory",
				"com/addlive/view/GLThread$EglHelper:AddLive.GLThread/EglHelper",
				"com/addlive/view/GLThread$GLThreadManager:AddLive.GLThread/GLThreadManager",
				"com/addlive/view/GLThread$SimpleEGLConfigChooser:AddLive.GLThread/SimpleEGLConfigChooser",
				"com/addlive/view/VideoRenderer:AddLive.VideoRenderer",
				"com/addlive/view/VideoView:AddLive.ALVideoView",
			};
		}
		// A name under com/addlive/view that is missing from the table makes Lookup return null
		// rather than throw.
		return Lookup (package_com_addlive_view_mappings, klass);
	}
}
}
