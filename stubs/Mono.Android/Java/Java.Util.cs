// Stand-in for the java.util side of Mono.Android: the managed peers Java.Util.LinkedList and IIterator, the
// Android.Runtime.JavaList<T>/JavaDictionary<K,V> conversions, and the Java-side stand-in collections they hold
// (JavaLinkedList, JavaHashMap; any other C# IList is a java.util.ArrayList).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Runtime
{
	// java.util.LinkedList on the Java side.
	[JavaClass ("java/util/LinkedList", "java/util/List", "java/util/Collection")]
	public class JavaLinkedList : List<object>
	{
		public JavaLinkedList (IEnumerable<object> items) : base (items) { }

		public object iterator () { return new JavaIterator (this); }
	}

	[JavaClass ("java/util/Iterator")]
	public sealed class JavaIterator
	{
		readonly IEnumerator items;
		bool ahead, more;

		public JavaIterator (IEnumerable items) { this.items = items.GetEnumerator (); }

		public bool hasNext ()
		{
			if (!ahead) {
				more = items.MoveNext ();
				ahead = true;
			}
			return more;
		}

		public object next ()
		{
			// An exhausted iterator throws InvalidOperationException here, whereas
			// java.util.Iterator throws NoSuchElementException.
			if (!hasNext ())
				throw new InvalidOperationException ("java.util.NoSuchElementException");
			ahead = false;
			return items.Current;
		}
	}

	// java.util.HashMap on the Java side.
	[JavaClass ("java/util/HashMap", "java/util/Map")]
	public class JavaHashMap : Dictionary<object, object>
	{
	}

	public class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var java = JNIEnv.GetJavaObject (handle) as IList;
			// The Java list is copied into a new List<T>, so later changes on either side are not
			// shared; Mono.Android's JavaList<T> instead wraps the Java list. The transfer
			// argument is ignored here.
			return java == null ? null : java.Cast<object> ().Select (e => (T) JavaPeer.FromJava (e, typeof (T))).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return items == null ? IntPtr.Zero : JNIEnv.ToHandle (items.Select (e => JavaPeer.ToJava (e, typeof (object))).ToList ());
		}

		public static void CopyToArray (IntPtr source, IList<T> destination)
		{
			var items = FromJniHandle (source, JniHandleOwnership.DoNotTransfer);
			for (int i = 0; i < items.Count && i < destination.Count; i++)
				destination [i] = items [i];
		}

		public static void DisposeLocalRef (IntPtr handle)
		{
			JNIEnv.DeleteLocalRef (handle);
		}
	}

	public class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var java = JNIEnv.GetJavaObject (handle) as IDictionary;
			if (java == null)
				return null;
			var result = new Dictionary<K, V> ();
			foreach (DictionaryEntry e in java)
				result [(K) JavaPeer.FromJava (e.Key, typeof (K))] = (V) JavaPeer.FromJava (e.Value, typeof (V));
			return result;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
		{
			if (items == null)
				return IntPtr.Zero;
			var java = new JavaHashMap ();
			foreach (var e in items)
				java [JavaPeer.ToJava (e.Key, typeof (object))] = JavaPeer.ToJava (e.Value, typeof (object));
			return JNIEnv.ToHandle (java);
		}
	}
}

namespace Java.Util
{
	[Register ("java/util/LinkedList", DoNotGenerateAcw = true)]
	public class LinkedList : Java.Lang.Object
	{
		protected LinkedList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public IIterator Iterator ()
		{
			return Java.Lang.Object.GetObject<IIterator> (JNIEnv.ToHandle (JavaPeer.Call (JNIEnv.GetJavaObject (Handle), "iterator", "()Ljava/util/Iterator;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
		bool HasNext { get; }
		Java.Lang.Object Next ();
	}

	sealed class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public bool HasNext {
			get { return (bool) JavaPeer.Call (JNIEnv.GetJavaObject (Handle), "hasNext", "()Z"); }
		}

		public Java.Lang.Object Next ()
		{
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.ToHandle (JavaPeer.Call (JNIEnv.GetJavaObject (Handle), "next", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/CountDownLatch", DoNotGenerateAcw = true)]
	public class CountDownLatch : Java.Lang.Object
	{
		protected CountDownLatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
