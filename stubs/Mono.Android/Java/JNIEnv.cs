// Stand-in for Android.Runtime.JNIEnv (Mono.Android): a managed JNI. There is no Java VM here; a handle names an
// entry of a table of "Java objects": stand-in Java classes (C# classes in stubs/JavaLibs marked [JavaClass]),
// strings, boxed java.lang numbers (boxed C# primitives), arrays, lists, and the Java side (JavaPeerObject) of
// managed subclasses created in C#. Calls run the stand-in member of the same Java name and signature (JavaPeer).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
	// The Java side of a managed object created in C# (a listener or responder subclass). Stand-ins see it as an
	// opaque object and call its methods with JavaPeer.Call.
	public sealed class JavaPeerObject
	{
		internal JavaPeerObject (Type managedType, string className, object super)
		{
			ManagedType = managedType;
			ClassName = className;
			Super = super;
		}

		public Type ManagedType { get; private set; }
		public string ClassName { get; private set; }
		// The stand-in instance of the Java super class, when there is one: the Java code the subclass inherits.
		internal object Super;
		internal IJavaObject Peer;

		public override string ToString ()
		{
			return ClassName.Replace ('/', '.') + "@" + RuntimeHelpers.GetHashCode (this).ToString ("x");
		}
	}

	// A jclass.
	public sealed class JavaClass
	{
		internal JavaClass (string name) { Name = name; }
		public string Name { get; private set; }
		public override string ToString () { return "class " + Name.Replace ('/', '.'); }
	}

	// A jmethodID or jfieldID.
	sealed class JavaMember
	{
		public JavaClass Class;
		public string Name, Signature;
		public bool IsStatic;
	}

	public static partial class JNIEnv
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (new Identity ());
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, IntPtr> members = new Dictionary<string, IntPtr> ();
		static long last;

		// Java identity: the same object is the same Java object; enum constants are one object per value.
		sealed class Identity : IEqualityComparer<object>
		{
			public new bool Equals (object a, object b) { return a is Enum ? a.Equals (b) : ReferenceEquals (a, b); }
			public int GetHashCode (object o) { return o is Enum ? o.GetHashCode () : RuntimeHelpers.GetHashCode (o); }
		}

		// Values, not identities: each one gets a new handle, which DeleteLocalRef frees.
		static bool IsValue (object o)
		{
			return o is string || o is Array || (o.GetType ().IsPrimitive);
		}

		// The handle of a Java object (a new local reference for values).
		public static IntPtr ToHandle (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				IntPtr h;
				if (!IsValue (o) && handles.TryGetValue (o, out h))
					return h;
				h = new IntPtr (++last);
				objects [h] = o;
				if (!IsValue (o))
					handles [o] = h;
				return h;
			}
		}

		// The Java object that a handle names.
		public static object GetJavaObject (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				object o;
				if (!objects.TryGetValue (handle, out o))
					throw new ArgumentException ("JNI ERROR: invalid reference 0x" + handle.ToString ("x"));
				return o;
			}
		}

		internal static void AddPeer (IJavaObject peer, IntPtr handle)
		{
			lock (gate) {
				if (!peers.ContainsKey (handle))
					peers [handle] = peer;
				var java = GetJavaObject (handle) as JavaPeerObject;
				if (java != null && java.Peer == null)
					java.Peer = peer;
			}
		}

		internal static void RemovePeer (IJavaObject peer, IntPtr handle)
		{
			lock (gate) {
				IJavaObject p;
				if (peers.TryGetValue (handle, out p) && p == peer)
					peers.Remove (handle);
				object o;
				if (objects.TryGetValue (handle, out o) && o is JavaPeerObject && ((JavaPeerObject) o).Peer == peer)
					((JavaPeerObject) o).Peer = null;
			}
		}

		// The managed peer of a Java object: the one already bound to it, else a new wrapper of the most derived
		// managed type registered for its Java class that is a `type`.
		internal static IJavaObject GetPeer (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			object java = GetJavaObject (handle);
			lock (gate) {
				IJavaObject p;
				if (peers.TryGetValue (handle, out p) && type.IsInstanceOfType (p))
					return p;
				var jp = java as JavaPeerObject;
				if (jp != null && jp.Peer != null && type.IsInstanceOfType (jp.Peer))
					return jp.Peer;
			}
			Type t = JavaPeer.GetManagedType (java, type);
			var ctor = t.GetConstructor (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
					null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new NotSupportedException ("Unable to activate instance of type " + t + " from native handle 0x" + handle.ToString ("x"));
			return (IJavaObject) ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
		}

		public static IntPtr NewGlobalRef (IntPtr handle) { return handle; }
		public static void DeleteGlobalRef (IntPtr handle) { }

		public static void DeleteLocalRef (IntPtr handle)
		{
			lock (gate) {
				object o;
				if (objects.TryGetValue (handle, out o) && IsValue (o) && !peers.ContainsKey (handle))
					objects.Remove (handle);
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// Classes and member ids

		internal static JavaClass GetClass (string name)
		{
			name = name.Replace ('.', '/');
			lock (gate) {
				JavaClass c;
				if (!classes.TryGetValue (name, out c))
					classes [name] = c = new JavaClass (name);
				return c;
			}
		}

		// Any name gives a class; a class without a stand-in fails only when one of its members is run.
		public static IntPtr FindClass (string classname)
		{
			return ToHandle (GetClass (classname));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static IntPtr GetMember (IntPtr klass, string name, string sig, bool isStatic)
		{
			var c = (JavaClass) GetJavaObject (klass);
			string key = c.Name + "." + name + sig + (isStatic ? "/s" : "");
			lock (gate) {
				IntPtr id;
				if (!members.TryGetValue (key, out id))
					members [key] = id = ToHandle (new JavaMember { Class = c, Name = name, Signature = sig, IsStatic = isStatic });
				return id;
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) { return GetMember (kls, name, signature, false); }
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) { return GetMember (kls, name, signature, true); }
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) { return GetMember (kls, name, signature, true); }

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return FindClass (JavaPeer.GetClassNames (GetJavaObject (jobject)).First ());
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			object o = GetJavaObject (obj);
			return o != null && JavaPeer.GetClassNames (o).Contains (((JavaClass) GetJavaObject (clazz)).Name);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaPeer.GetClassNames (GetJavaObject (jobject)).First ().Replace ('/', '.');
		}
	}
}
