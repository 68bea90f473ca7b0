// Component bridge functions for Android
using System;
using System.Linq;

using FlurryAnalytics = global::FlurryAnalytics;

namespace Java.Interop {
	/// <summary>
	/// Maps Java classes in the com/flurry/android package to .NET types: RegisterPackages hands
	/// TypeManager the package name and its lookup converter, which builds the mapping table on
	/// first use and resolves names through Lookup.
	/// </summary>
	class __TypeRegistrations {

		static string[] package_com_flurry_android_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new[] {
					"com/flurry/android",
				}, new Converter<string, Type>[] {
					lookup_com_flurry_android_package,
				});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java name yields null; Type.GetType also returns null when the named
			// type cannot be loaded.
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		static Type lookup_com_flurry_android_package (string klass)
		{
			if (package_com_flurry_android_mappings == null)
				package_com_flurry_android_mappings = new string[]{
					"com/flurry/android/FlurryAgent:FlurryAnalytics.FlurryAgent",
					"com/flurry/android/InstallReceiver:FlurryAnalytics.InstallReceiver",
				};
			return Lookup (package_com_flurry_android_mappings, klass);
		}
	}
}
