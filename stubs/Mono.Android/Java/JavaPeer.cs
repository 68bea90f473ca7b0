// Part of the managed JNI stand-in (Mono.Android has no such class): how a Java call reaches its code. A stand-in
// Java class is a C# class marked [JavaClass("pkg/Name")] whose members carry the Java names; a Java object that
// is the Java side of a managed subclass (JavaPeerObject) runs the binding's registered connector (the generated
// n_* handler), as Java calling a native method would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
	static class Signature
	{
		// The type descriptors of a JNI method signature's parameters, e.g. "(I[BLjava/lang/String;)V" gives
		// "I", "[B", "Ljava/lang/String;".
		public static List<string> Parameters (string signature)
		{
			var list = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (i > 0 && i < signature.Length && signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				list.Add (signature.Substring (start, i - start));
			}
			return list;
		}

		public static string Return (string signature)
		{
			return signature.Substring (signature.IndexOf (')') + 1);
		}

		// Whether a C# type can carry a value of the JNI type descriptor.
		public static bool Fits (string jni, Type type)
		{
			switch (jni [0]) {
			case 'Z': return type == typeof (bool);
			case 'B': return type == typeof (sbyte) || type == typeof (byte);
			case 'C': return type == typeof (char);
			case 'S': return type == typeof (short);
			case 'I': return type == typeof (int);
			case 'J': return type == typeof (long);
			case 'F': return type == typeof (float);
			case 'D': return type == typeof (double);
			case '[': return type.IsArray || type == typeof (object);
			default:
				if (jni == "Ljava/lang/String;")
					return type == typeof (string) || type == typeof (object);
				return !type.IsPrimitive && type != typeof (string);
			}
		}

		public static object Default (string jni)
		{
			switch (jni [0]) {
			case 'Z': return false;
			case 'V': case 'L': case '[': return null;
			default: return 0;
			}
		}
	}

	public static class JavaPeer
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		// Calls a Java method on a Java object as Java code does: args and result are Java objects (stand-in
		// instances, strings, boxed C# primitives for java.lang numbers, lists, JavaPeerObjects) or primitives.
		public static object Call (object target, string name, string signature, params object[] args)
		{
			return Invoke (target, name, signature, args ?? new object [Signature.Parameters (signature).Count], false);
		}

		// Calls a static method of a stand-in Java class.
		public static object CallStatic (string className, string name, string signature, params object[] args)
		{
			Type type = GetStandIn (className);
			MethodBase m = type == null ? null : Find (type, true, type.GetMethods (BindingFlags.Public | BindingFlags.Static), name, signature);
			if (m == null)
				throw new MissingMethodException ("java.lang.NoSuchMethodError: static " + className + "." + name + signature);
			return Run (m, null, args);
		}

		// Creates an object of a Java class with the constructor of that signature.
		public static object New (string className, string signature, params object[] args)
		{
			if (className == "java/lang/Long")
				return Convert.ToInt64 (args [0]);
			Type type = GetStandIn (className);
			MethodBase m = type == null ? null : Find (type, false, type.GetConstructors (), "<init>", signature);
			if (m == null)
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + className + ".<init>" + signature);
			return Run (m, null, args);
		}

		public static object GetStaticField (string className, string name)
		{
			Type type = GetStandIn (className);
			if (type != null && type.IsEnum && Enum.IsDefined (type, name))
				return Enum.Parse (type, name);
			MemberInfo f = type == null ? null : type.GetMember (name, BindingFlags.Public | BindingFlags.Static).FirstOrDefault ();
			if (f is FieldInfo)
				return ((FieldInfo) f).GetValue (null);
			if (f is PropertyInfo)
				return ((PropertyInfo) f).GetValue (null);
			throw new MissingFieldException ("java.lang.NoSuchFieldError: " + className + "." + name);
		}

		public static void SetStaticField (string className, string name, object value)
		{
			Type type = GetStandIn (className);
			MemberInfo f = type == null ? null : type.GetMember (name, BindingFlags.Public | BindingFlags.Static).FirstOrDefault ();
			if (f is FieldInfo)
				((FieldInfo) f).SetValue (null, ToType (value, ((FieldInfo) f).FieldType));
			else if (f is PropertyInfo)
				((PropertyInfo) f).SetValue (null, ToType (value, ((PropertyInfo) f).PropertyType));
			else
				throw new MissingFieldException ("java.lang.NoSuchFieldError: " + className + "." + name);
		}

		internal static object Invoke (object target, string name, string signature, object[] args, bool nonvirtual)
		{
			if (target == null)
				throw new NullReferenceException ("java.lang.NullPointerException: " + name + signature + " on null");
			var peer = target as JavaPeerObject;
			if (peer != null) {
				Delegate connector = nonvirtual ? null : GetConnector (peer.ManagedType, name, signature);
				if (connector != null)
					return CallManaged (peer, connector, signature, args);
				if (peer.Super == null)
					return ObjectMethod (target, name, signature, args, true);
				target = peer.Super;
			}
			MethodBase m = Find (target.GetType (), false, target.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance), name, signature);
			if (m != null)
				return Run (m, target, args);
			return ObjectMethod (target, name, signature, args, false);
		}

		// java.lang.Object's methods and those of the boxed java.lang numbers and enums; the rest of a Java
		// class that the managed subclass inherits without a stand-in does nothing.
		static object ObjectMethod (object target, string name, string signature, object[] args, bool inherited)
		{
			switch (name + signature) {
			case "toString()Ljava/lang/String;":
				return target is bool ? target.ToString ().ToLowerInvariant () : target.ToString ();
			case "name()Ljava/lang/String;": if (target is Enum) return target.ToString (); break;
			case "longValue()J": return Convert.ToInt64 (target);
			}
			if (inherited)
				return Signature.Default (Signature.Return (signature));
			throw new MissingMethodException ("java.lang.NoSuchMethodError: " + GetClassNames (target).First () + "." + name + signature);
		}

		static readonly Dictionary<string, MethodBase> found = new Dictionary<string, MethodBase> ();

		// The stand-in member with the Java name whose parameters carry the signature's types.
		static MethodBase Find (Type type, bool isStatic, MethodBase[] candidates, string name, string signature)
		{
			string key = type.AssemblyQualifiedName + (isStatic ? " static " : " ") + name + signature;
			lock (found) {
				MethodBase m;
				if (found.TryGetValue (key, out m))
					return m;
				var types = Signature.Parameters (signature);
				int best = -1;
				foreach (MethodBase c in candidates) {
					if ((c.IsConstructor ? "<init>" : c.Name) != name)
						continue;
					var ps = c.GetParameters ();
					if (ps.Length != types.Count || !ps.Select ((p, i) => Signature.Fits (types [i], p.ParameterType)).All (f => f))
						continue;
					// Of the overloads that fit, the one with the most parameters typed exactly (not object) wins.
					int score = ps.Count (p => p.ParameterType != typeof (object));
					if (score > best) {
						best = score;
						m = c;
					}
				}
				return found [key] = m;
			}
		}

		// Runs a stand-in member; what it throws reaches the caller as it was thrown.
		static object Run (MethodBase m, object target, object[] args)
		{
			try {
				return m is ConstructorInfo ? ((ConstructorInfo) m).Invoke (Arguments (m, args)) : m.Invoke (target, Arguments (m, args));
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object[] Arguments (MethodBase m, object[] args)
		{
			var ps = m.GetParameters ();
			var result = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				result [i] = ToType (args [i], ps [i].ParameterType);
			return result;
		}

		// A Java value as a C# value of the stand-in's parameter type (primitives widened, arrays copied).
		static object ToType (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (type.IsArray && value is Array) {
				var src = (Array) value;
				Array a = Array.CreateInstance (type.GetElementType (), src.Length);
				for (int i = 0; i < src.Length; i++)
					a.SetValue (ToType (src.GetValue (i), type.GetElementType ()), i);
				return a;
			}
			Type t = Nullable.GetUnderlyingType (type) ?? type;
			if (t == typeof (byte) && value is sbyte)
				return unchecked ((byte) (sbyte) value);
			if (t == typeof (sbyte) && value is byte)
				return unchecked ((sbyte) (byte) value);
			return Convert.ChangeType (value, t);
		}

		// The Java object that stands for a managed value.
		public static object ToJava (object value, Type javaType)
		{
			var peer = value as IJavaObject;
			if (peer != null)
				return JNIEnv.GetJavaObject (peer.Handle);
			return javaType == typeof (object) ? value : ToType (value, javaType);
		}

		// The managed value (a peer for Java objects) that stands for a Java object.
		public static object FromJava (object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return JNIEnv.GetPeer (JNIEnv.ToHandle (value), type);
			if (type == typeof (string))
				return value as string ?? Call (value, "toString", "()Ljava/lang/String;");
			return ToType (value, type);
		}

		// Managed subclasses: connectors

		static readonly Dictionary<string, Delegate> connectors = new Dictionary<string, Delegate> ();

		// The delegate of the registered connector of the Java method on a managed type (its class chain, then its
		// interfaces), or null.
		static Delegate GetConnector (Type type, string name, string signature)
		{
			string key = type.AssemblyQualifiedName + " " + name + signature;
			lock (connectors) {
				Delegate d;
				if (connectors.TryGetValue (key, out d))
					return d;
				foreach (Type t in Chain (type).Concat (type.GetInterfaces ())) {
					foreach (MethodInfo m in t.GetMethods (All)) {
						var r = m.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null && r.Name == name && r.Signature == signature && !string.IsNullOrEmpty (r.Connector))
							return connectors [key] = Connect (t, r.Connector);
					}
				}
				return connectors [key] = null;
			}
		}

		// A connector is "GetX_Handler" on the declaring type, or "GetX_Handler:Invoker.Type, Assembly".
		static Delegate Connect (Type declaring, string connector)
		{
			int colon = connector.IndexOf (':');
			Type t = declaring;
			if (colon >= 0) {
				string typeName = connector.Substring (colon + 1);
				t = Type.GetType (typeName) ?? declaring.Assembly.GetType (typeName.Split (',') [0].Trim ());
				if (t == null)
					throw new TypeLoadException ("Connector type " + typeName + " of " + declaring + " not found");
				connector = connector.Substring (0, colon);
			}
			MethodInfo get = t.GetMethod (connector, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
			if (get == null)
				throw new MissingMethodException (t.FullName, connector);
			return (Delegate) get.Invoke (null, null);
		}

		// Runs a connector's delegate as Java runs a native method: (JNIEnv*, this, JNI arguments).
		static object CallManaged (JavaPeerObject peer, Delegate d, string signature, object[] args)
		{
			var types = Signature.Parameters (signature);
			var ps = d.Method.GetParameters ();
			int offset = ps.Length - types.Count;
			var call = new object [ps.Length];
			call [offset - 2] = IntPtr.Zero;
			call [offset - 1] = JNIEnv.ToHandle (peer);
			for (int i = 0; i < types.Count; i++) {
				bool isObject = types [i][0] == 'L' || types [i][0] == '[';
				call [offset + i] = isObject ? (object) JNIEnv.ToHandle (args [i]) : ToType (args [i], ps [offset + i].ParameterType);
			}
			object result;
			try {
				result = d.DynamicInvoke (call);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				for (int i = 0; i < types.Count; i++)
					if (call [offset + i] is IntPtr)
						JNIEnv.DeleteLocalRef ((IntPtr) call [offset + i]);
			}
			string ret = Signature.Return (signature);
			return result is IntPtr && (ret [0] == 'L' || ret [0] == '[') ? JNIEnv.GetJavaObject ((IntPtr) result) : result;
		}

		// Java classes and managed types

		static IEnumerable<Type> Chain (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType)
				yield return t;
		}

		// The JNI name a managed type is registered under, or null.
		public static string GetJniName (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			return r == null ? null : r.Name;
		}

		// The JNI names of the classes and interfaces a Java object is an instance of, most derived first.
		public static IEnumerable<string> GetClassNames (object java)
		{
			var names = new List<string> ();
			var peer = java as JavaPeerObject;
			if (peer != null) {
				names.Add (peer.ClassName);
				foreach (Type t in Chain (peer.ManagedType).Concat (peer.ManagedType.GetInterfaces ()))
					names.Add (GetJniName (t));
				if (peer.Super != null)
					names.AddRange (GetClassNames (peer.Super));
			} else if (java is string) {
				names.Add ("java/lang/String");
			} else if (java is JavaClass) {
				names.Add ("java/lang/Class");
			} else if (java.GetType ().IsPrimitive) {
				names.Add (java is bool ? "java/lang/Boolean" : java is long ? "java/lang/Long" : java is int ? "java/lang/Integer"
						: java is double ? "java/lang/Double" : java is float ? "java/lang/Float" : java is short ? "java/lang/Short"
						: java is char ? "java/lang/Character" : "java/lang/Byte");
				names.Add ("java/lang/Number");
			} else {
				foreach (Type t in Chain (java.GetType ())) {
					var c = t.GetCustomAttribute<JavaClassAttribute> (false);
					if (c != null) {
						names.Add (c.Name);
						names.AddRange (c.Implements);
					}
				}
				if (java is Enum)
					names.Add ("java/lang/Enum");
				if (java is IList)
					names.AddRange (new [] { "java/util/ArrayList", "java/util/List", "java/util/Collection" });
			}
			names.Add ("java/lang/Object");
			return names.Where (n => n != null).Distinct ();
		}

		// The managed type that wraps a Java object as `type`: the most derived registered one; for an interface
		// or abstract class, its invoker.
		internal static Type GetManagedType (object java, Type type)
		{
			var peer = java as JavaPeerObject;
			if (peer != null && type.IsAssignableFrom (peer.ManagedType))
				return peer.ManagedType;
			foreach (string name in GetClassNames (java)) {
				foreach (Type t in Registered (name)) {
					Type candidate = t.IsInterface || t.IsAbstract ? GetInvoker (t) : t;
					if (candidate != null && type.IsAssignableFrom (candidate))
						return candidate;
				}
			}
			if (type.IsInterface || type.IsAbstract)
				return GetInvoker (type) ?? throw new InvalidCastException ("No invoker for " + type);
			return type;
		}

		static Type GetInvoker (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			string name = r != null && !string.IsNullOrEmpty (r.Connector) ? r.Connector : type.FullName + "Invoker";
			return Type.GetType (name) ?? type.Assembly.GetType (name.Split (',') [0].Trim ()) ?? type.Assembly.GetType (type.FullName + "Invoker");
		}

		// Registries, filled from the loaded assemblies (and JavaLibs, the stand-in Java classes)

		static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>> ();
		static readonly Dictionary<string, Type> standIns = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>> ();

		static bool javaLibsLoaded;

		// Scans the assemblies loaded since the last scan.
		static void Scan ()
		{
			if (!javaLibsLoaded) {
				javaLibsLoaded = true;
				try {
					Assembly.Load ("JavaLibs");
				} catch (System.IO.IOException) {
				}
			}
			Assembly[] all = AppDomain.CurrentDomain.GetAssemblies ();
			if (all.Length == scanned.Count)
				return;
			foreach (Assembly a in all) {
				if (!scanned.Add (a) || a.IsDynamic)
					continue;
				Type[] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				// A binding's Java-to-managed type map is registered as the runtime does when it loads the binding.
				Type map = a.GetType ("Java.Interop.__TypeRegistrations");
				if (map != null)
					map.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static).Invoke (null, null);
				foreach (Type t in types) {
					var c = t.GetCustomAttribute<JavaClassAttribute> (false);
					if (c != null && !standIns.ContainsKey (c.Name))
						standIns [c.Name] = t;
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null) {
						List<Type> list;
						if (!registered.TryGetValue (r.Name, out list))
							registered [r.Name] = list = new List<Type> ();
						list.Add (t);
						list.Sort ((x, y) => Rank (x) - Rank (y));
					}
				}
			}
		}

		static int Rank (Type t)
		{
			return t.IsInterface ? 2 : t.IsAbstract ? 1 : 0;
		}

		static IEnumerable<Type> Registered (string name)
		{
			List<Type> list;
			lock (registered) {
				if (!registered.TryGetValue (name, out list)) {
					Scan ();
					registered.TryGetValue (name, out list);
				}
				if (list == null) {
					string package = name.Substring (0, Math.Max (0, name.LastIndexOf ('/')));
					foreach (var p in packages) {
						Type t = p.Key == package ? p.Value (name) : null;
						if (t != null)
							registered [name] = list = new List<Type> { t };
					}
				}
				return list == null ? new Type [0] : list.ToArray ();
			}
		}

		// The stand-in Java class of a JNI name, or null.
		public static Type GetStandIn (string className)
		{
			if (className == null)
				return null;
			lock (registered) {
				Type t;
				if (!standIns.TryGetValue (className, out t)) {
					Scan ();
					standIns.TryGetValue (className, out t);
				}
				return t;
			}
		}

		internal static void RegisterPackage (string package, Converter<string, Type> lookup)
		{
			lock (registered)
				packages.Add (new KeyValuePair<string, Converter<string, Type>> (package, lookup));
		}
	}
}
