// Stand-in for the java.lang bindings of Mono.Android (Java.Lang.Enum, Long, IRunnable) that the
// bindings use. Their Java objects are the JNI stand-in's own: a java.lang.Long is a boxed C# long, an enum
// constant is a stand-in object or a C# enum value.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Name ()
		{
			return (string) JavaPeer.Call (JNIEnv.GetJavaObject (Handle), "name", "()Ljava/lang/String;");
		}
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public long LongValue ()
		{
			return (long) JavaPeer.Call (JNIEnv.GetJavaObject (Handle), "longValue", "()J");
		}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number
	{
		public Long (long value) : base (JNIEnv.StartCreateInstance ("java/lang/Long", "(J)V", new JValue (value)), JniHandleOwnership.TransferLocalRef)
		{
		}

		internal Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static explicit operator long (Long value)
		{
			return value.LongValue ();
		}
	}

	[Register ("java/lang/Runnable")]
	public interface IRunnable : IJavaObject
	{
		void Run ();
	}
}
