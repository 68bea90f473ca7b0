// Stand-in for Java.IO.File, Java.Nio.ByteBuffer and Org.Json.JSONObject (Mono.Android), as far as the bindings and
// the video core name them. A java.io.File is the stand-in JavaFile, holding the path of this machine's file.
using System;
using Android.Runtime;

namespace Android.Runtime
{
	[JavaClass ("java/io/File")]
	public sealed class JavaFile
	{
		readonly string path;
		public JavaFile (string path) { this.path = path; }
		public string getAbsolutePath () { return System.IO.Path.GetFullPath (path); }
		public override string ToString () { return path; }
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (string path) : base (JNIEnv.StartCreateInstance ("java/io/File", "(Ljava/lang/String;)V", new JValue (JNIEnv.NewString (path))), JniHandleOwnership.TransferLocalRef)
		{
		}

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string AbsolutePath {
			get { return (string) JavaPeer.Call (JNIEnv.GetJavaObject (Handle), "getAbsolutePath", "()Ljava/lang/String;"); }
		}
	}
}

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract class ByteBuffer : Java.Lang.Object
	{
		protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
