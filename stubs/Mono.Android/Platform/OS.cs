// Stand-in for Android.OS.Environment, Android.OS.HandlerThread and Android.Util.AndroidRuntimeException (Mono.Android).
// The device's shared storage is a folder under this machine's temporary directory.
using System;
using Android.Runtime;

namespace Android.OS
{
	public static class Environment
	{
		public static Java.IO.File ExternalStorageDirectory
		{
			get { return new Java.IO.File(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sdcard")); }
		}
	}

	public class HandlerThread : Java.Lang.Object
	{
		protected HandlerThread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Android.Util
{
	public class AndroidRuntimeException : Exception
	{
		public AndroidRuntimeException(string message) : base(message) { }
		public AndroidRuntimeException(string message, Exception inner) : base(message, inner) { }
	}
}
