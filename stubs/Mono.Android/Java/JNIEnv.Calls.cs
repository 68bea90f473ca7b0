// Stand-in for the call, field and object-creation members of Android.Runtime.JNIEnv (Mono.Android): each runs
// the member of the stand-in Java class (or of the managed peer's connector) that has the id's name and signature.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Run (jobject, jmethod, parms, false); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { Run (jobject, jmethod, p, false); } }
		/// <summary>
		/// The jclass argument is ignored in this stub: only the nonvirtual flag reaches
		/// JavaPeer.Invoke, whereas JNI's CallNonvirtual calls run the method as implemented in the
		/// class that jclass names.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Run (jobject, jmethod, parms, true); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { Run (jobject, jmethod, p, true); } }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { Run (jclass, jmethod, parms, false); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { Run (jclass, jmethod, p, false); } }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToReturnHandle (Run (jobject, jmethod, parms, false)); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToReturnHandle (Run (jobject, jmethod, p, false)); } }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToReturnHandle (Run (jobject, jmethod, parms, true)); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToReturnHandle (Run (jobject, jmethod, p, true)); } }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToReturnHandle (Run (jclass, jmethod, parms, false)); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return ToReturnHandle (Run (jclass, jmethod, p, false)); } }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return ToReturnHandle (GetStaticField (jfieldID)); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (Run (jobject, jmethod, parms, false), typeof (bool)); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return (bool) Convert.ChangeType (Run (jobject, jmethod, p, false), typeof (bool)); } }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (Run (jobject, jmethod, parms, true), typeof (bool)); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return (bool) Convert.ChangeType (Run (jobject, jmethod, p, true), typeof (bool)); } }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (Run (jclass, jmethod, parms, false), typeof (bool)); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return (bool) Convert.ChangeType (Run (jclass, jmethod, p, false), typeof (bool)); } }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (Run (jobject, jmethod, parms, false), typeof (int)); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return (int) Convert.ChangeType (Run (jobject, jmethod, p, false), typeof (int)); } }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (Run (jobject, jmethod, parms, true), typeof (int)); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return (int) Convert.ChangeType (Run (jobject, jmethod, p, true), typeof (int)); } }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (Run (jclass, jmethod, parms, false), typeof (int)); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return (int) Convert.ChangeType (Run (jclass, jmethod, p, false), typeof (int)); } }
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return (int) Convert.ChangeType (GetStaticField (jfieldID), typeof (int)); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (Run (jobject, jmethod, parms, false), typeof (long)); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return (long) Convert.ChangeType (Run (jobject, jmethod, p, false), typeof (long)); } }

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { SetStaticField (jfieldID, val); }

		// The arguments of a call as Java objects and C# primitives, read by the signature's parameter types.
		static unsafe object[] ToArguments (string signature, JValue* parms)
		{
			var types = Signature.Parameters (signature);
			var args = new object [types.Count];
			for (int i = 0; i < args.Length; i++) {
				object v = parms [i].Get (types [i][0]);
				args [i] = v is IntPtr ? GetJavaObject ((IntPtr) v) : v;
			}
			return args;
		}

		static unsafe object Run (IntPtr target, IntPtr method, JValue* parms, bool nonvirtual)
		{
			var m = (JavaMember) GetJavaObject (method);
			object[] args = ToArguments (m.Signature, parms);
			if (m.IsStatic)
				return JavaPeer.CallStatic (m.Class.Name, m.Name, m.Signature, args);
			return JavaPeer.Invoke (GetJavaObject (target), m.Name, m.Signature, args, nonvirtual);
		}

		static IntPtr ToReturnHandle (object result)
		{
			return ToHandle (result);
		}

		static object GetStaticField (IntPtr jfieldID)
		{
			var f = (JavaMember) GetJavaObject (jfieldID);
			return JavaPeer.GetStaticField (f.Class.Name, f.Name);
		}

		static void SetStaticField (IntPtr jfieldID, object value)
		{
			var f = (JavaMember) GetJavaObject (jfieldID);
			JavaPeer.SetStaticField (f.Class.Name, f.Name, value);
		}

		// Objects

		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var m = (JavaMember) GetJavaObject (jmethod);
			return ToHandle (JavaPeer.New (((JavaClass) GetJavaObject (jclass)).Name, m.Signature, ToArguments (m.Signature, parms)));
		}

		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return NewObject (jclass, jmethod, p);
		}

		// The Java side of a managed subclass created in C#: a JavaPeerObject whose super class part is the
		// stand-in of the nearest registered Java class, when there is one.
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			string super = null;
			for (Type t = type; t != null && super == null; t = t.BaseType)
				super = JavaPeer.GetJniName (t);
			object[] args;
			fixed (JValue* p = constructorParameters)
				args = ToArguments (jniCtorSignature, p);
			Type standIn = JavaPeer.GetStandIn (super);
			object superObject = standIn != null && !standIn.IsAbstract ? JavaPeer.New (super, jniCtorSignature, args) : null;
			string name = type.IsDefined (typeof (RegisterAttribute), false) ? JavaPeer.GetJniName (type) : "acw/" + type.FullName.Replace ('.', '/');
			return ToHandle (new JavaPeerObject (type, name, superObject));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			// Mono.Android only allocates the object here, leaving its constructor to
			// FinishCreateInstance; this stub runs the constructor at once through NewObject, as
			// does the overload below.
			return NewObject (jclass, constructorId, constructorParameters);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			IntPtr c = FindClass (jniClassName);
			return NewObject (c, GetMethodID (c, "<init>", jniCtorSignature), constructorParameters);
		}

		// StartCreateInstance has already run the constructor.
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
		/// <summary>
		/// Mono.Android runs the constructor given by constructorId on the instance in this
		/// overload; this stub leaves it empty, because its StartCreateInstance has already run it.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }

		// Strings

		public static IntPtr NewString (string text)
		{
			return ToHandle (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			object o = GetJavaObject (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return o == null ? null : o as string ?? (string) JavaPeer.Call (o, "toString", "()Ljava/lang/String;");
		}

		// Arrays: a Java array is a C# array of the Java element type ([B is byte[], object arrays hold Java objects).

		public static IntPtr NewArray (byte[] array) { return array == null ? IntPtr.Zero : ToHandle (array.Clone ()); }
		public static IntPtr NewArray (int[] array) { return array == null ? IntPtr.Zero : ToHandle (array.Clone ()); }

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var src = GetJavaObject (array_ptr) as IList;
			if (src == null)
				return null;
			Array result = Array.CreateInstance (element_type, src.Count);
			CopyArray (src, result);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return result;
		}

		public static void CopyArray (IntPtr src, Array dest)
		{
			CopyArray ((IList) GetJavaObject (src), dest);
		}

		public static void CopyArray (Array src, IntPtr dest)
		{
			var java = (IList) GetJavaObject (dest);
			for (int i = 0; i < src.Length; i++)
				java [i] = JavaPeer.ToJava (src.GetValue (i), java is Array ? java.GetType ().GetElementType () : typeof (object));
		}

		static void CopyArray (IList src, Array dest)
		{
			for (int i = 0; i < dest.Length; i++)
				dest.SetValue (JavaPeer.FromJava (src [i], dest.GetType ().GetElementType ()), i);
		}
	}
}
