/*
 * Declares the managed form of a Java callback that receives a byte array, five ints and a long;
 * its Register attributes tie it to the JNI signature and to its invoker class.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace AddLive.Impl.CB
{
    [Register("com/addlive/impl/cb/ADLInjectFrameCb", "", "AddLive.Impl.CB.IADLInjectFrameCbInvoker")]
    public interface IADLInjectFrameCb : IJavaObject, IDisposable
    {
        [Register("injectFrame", "([BIIIIIJ)V", "GetInjectFrame_arrayBIIIIIJHandler:AddLive.Impl.CB.IADLInjectFrameCbInvoker, Binding.AddLive.Android")]
        void InjectFrame(byte[] p0, int p1, int p2, int p3, int p4, int p5, long p6);

    }
}
