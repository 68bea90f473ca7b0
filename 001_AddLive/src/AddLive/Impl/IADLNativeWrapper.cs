/*
 * Exposes the Java class com/addlive/impl/ADLNativeWrapper to C# as a binding interface, so each
 * member forwards to the Java method named in its Register attribute. Each Register string gives
 * the Java method name, its JNI signature and the handler in the invoker type that bridges the
 * call. These strings must match the Java side exactly, or the binding cannot resolve the method.
 * The members cover platform setup and release, service listener registration, rendering and
 * drawing, and audio settings.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace AddLive.Impl
{
    /// <summary>
    /// The third argument names the invoker type that the Android runtime uses to wrap a Java
    /// instance of this class when it crosses into C#. IJavaObject and IDisposable tie each wrapper
    /// to a Java object handle.
    /// </summary>
    [Register("com/addlive/impl/ADLNativeWrapper", "", "AddLive.Impl.IADLNativeWrapperInvoker")]
    public interface IADLNativeWrapper : IJavaObject, IDisposable
    {

        /// <summary>
        /// Read-only: the signature shows that the Java getter returns a java.util.Map, which the
        /// binding presents as a dictionary keyed by string.
        /// </summary>
        IDictionary<string, IMediaConnection> ActiveConnections { [Register("getActiveConnections", "()Ljava/util/Map;", "GetGetActiveConnectionsHandler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")] get; }

        [Register("addServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V", "GetAddServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_Handler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void AddServiceListener(IAddLiveServiceListener p0);

        [Register("draw", "(Lcom/addlive/service/DrawRequest;)V", "GetDraw_Lcom_addlive_service_DrawRequest_Handler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void Draw(ALDrawRequest p0);


        [Register("initCamOnNative", "()V", "GetInitCamOnNativeHandler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void InitCamOnNative();

        /// <summary>
        /// Signature ()I: takes nothing and returns a Java int, surfaced here as a C# int.
        /// </summary>
        [Register("initPlatform", "()I", "GetInitPlatformHandler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        int InitPlatform();

        [Register("releasePlatform", "()V", "GetReleasePlatformHandler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void ReleasePlatform();



        [Register("removeServiceListener", "(Lcom/addlive/service/listener/AddLiveServiceListener;)V", "GetRemoveServiceListener_Lcom_addlive_service_listener_AddLiveServiceListener_Handler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void RemoveServiceListener(IAddLiveServiceListener p0);

        /// <summary>
        /// Signature (Lcom/addlive/service/RenderRequest;)I: takes one request object and returns a
        /// Java int.
        /// </summary>
        [Register("renderSink", "(Lcom/addlive/service/RenderRequest;)I", "GetRenderSink_Lcom_addlive_service_RenderRequest_Handler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        int RenderSink(ALRenderRequest p0);

        [Register("reportDisconnect", "(Ljava/lang/String;)V", "GetReportDisconnect_Ljava_lang_String_Handler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void ReportDisconnect(string p0);

        /// <summary>
        /// Signature (ZLjava/lang/String;)V: takes a Java boolean followed by a string, in that
        /// order, and returns nothing.
        /// </summary>
        [Register("setAudioPublishingState", "(ZLjava/lang/String;)V", "GetSetAudioPublishingState_ZLjava_lang_String_Handler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void SetAudioPublishingState(bool p0, string p1);


        [Register("setLoudSpeaker", "(Z)V", "GetSetLoudSpeaker_ZHandler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void SetLoudSpeaker(bool p0);

        [Register("stopRender", "(I)V", "GetStopRender_IHandler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void StopRender(int p0);

        [Register("updateAudioSettings", "()V", "GetUpdateAudioSettingsHandler:AddLive.Impl.IADLNativeWrapperInvoker, Binding.AddLive.Android")]
        void UpdateAudioSettings();

    }
}
