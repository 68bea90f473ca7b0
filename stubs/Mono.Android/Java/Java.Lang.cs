// Stand-in for the java.lang bindings of Mono.Android (Java.Lang.Enum, Long, Integer, IRunnable) that the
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

		public int Ordinal ()
		{
			return (int) JavaPeer.Call (JNIEnv.GetJavaObject (Handle), "ordinal", "()I");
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

		public int IntValue ()
		{
			return (int) JavaPeer.Call (JNIEnv.GetJavaObject (Handle), "intValue", "()I");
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

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		public Integer (int value) : base (JNIEnv.StartCreateInstance ("java/lang/Integer", "(I)V", new JValue (value)), JniHandleOwnership.TransferLocalRef)
		{
		}

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	sealed class IRunnableInvoker : Object, IRunnable
	{
		IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_run;
		static Delegate GetRunHandler ()
		{
			return cb_run ?? (cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run));
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			Object.GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}

		public void Run ()
		{
			JavaPeer.Call (JNIEnv.GetJavaObject (Handle), "run", "()V");
		}
	}
}
