// Stand-in for Java.Interop.TypeManager and EventHelper (Mono.Android), which generated bindings call: the
// Java-to-managed type map of a binding's packages, and the events of a binding's listener implementors.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public static class TypeManager
	{
		// The map is asked when a Java class has no [Register]ed managed type in the loaded assemblies.
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				JavaPeer.RegisterPackage (packages [i], lookups [i]);
		}

		// The managed type name of "java/Class:Managed.Type" entries, or null.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (string m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}

	public static class EventHelper
	{
		// Creates the implementor on the first handler (and sets it as the listener), then adds the handler to it.
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor == null ? null : implementor.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		// Removes the handler; when the implementor has none left, unsets the listener and drops it.
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor == null ? null : implementor.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (default (TInterface));
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
