/*
 * Binds the Java camera type com/addlive/impl/cam/ADLCamera for .NET. Each member's Register
 * attribute gives the Java method name, its JNI signature, and the handler on IADLCameraInvoker in
 * the Binding.AddLive.Android assembly that routes the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using AddLive;

namespace Com.Addlive.Impl.Cam
{
    [Register("com/addlive/impl/cam/ADLCamera", "", "Com.Addlive.Impl.Cam.IADLCameraInvoker")]
    public interface IADLCamera : IJavaObject, IDisposable
    {

        /// <summary>
        /// getCameraDevices returns a java.util.List, which is exposed here as an IList of
        /// ALDevice.
        /// </summary>
        IList<ALDevice> CameraDevices { [Register("getCameraDevices", "()Ljava/util/List;", "GetGetCameraDevicesHandler:Com.Addlive.Impl.Cam.IADLCameraInvoker, Binding.AddLive.Android")] get; }

        /// <summary>
        /// Device is read through getDevice() and written through setDevice(String), and both carry
        /// a Java String.
        /// </summary>
        string Device { [Register("getDevice", "()Ljava/lang/String;", "GetGetDeviceHandler:Com.Addlive.Impl.Cam.IADLCameraInvoker, Binding.AddLive.Android")] get; [Register("setDevice", "(Ljava/lang/String;)V", "GetSetDevice_Ljava_lang_String_Handler:Com.Addlive.Impl.Cam.IADLCameraInvoker, Binding.AddLive.Android")] set; }


        [Register("dispose", "()V", "GetDisposeHandler:Com.Addlive.Impl.Cam.IADLCameraInvoker, Binding.AddLive.Android")]
        void Dispose();

        /// <summary>
        /// By its JNI signature, processProperty takes two Java Strings and returns an int.
        /// </summary>
        [Register("processProperty", "(Ljava/lang/String;Ljava/lang/String;)I", "GetProcessProperty_Ljava_lang_String_Ljava_lang_String_Handler:Com.Addlive.Impl.Cam.IADLCameraInvoker, Binding.AddLive.Android")]
        int ProcessProperty(string p0, string p1);

        /// <summary>
        /// start accepts any java.lang.Object, so the argument's type is not narrowed on the .NET
        /// side.
        /// </summary>
        [Register("start", "(Ljava/lang/Object;)V", "GetStart_Ljava_lang_Object_Handler:Com.Addlive.Impl.Cam.IADLCameraInvoker, Binding.AddLive.Android")]
        void Start(Java.Lang.Object p0);

        [Register("stop", "()V", "GetStopHandler:Com.Addlive.Impl.Cam.IADLCameraInvoker, Binding.AddLive.Android")]
        void Stop();

    }
}
