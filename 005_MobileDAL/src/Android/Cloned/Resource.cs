/*
 * Exposes Android resource identifiers as static int fields; each class's static constructor calls
 * ResourceIdManager.UpdateIdValues, which runs before any of its fields is first read.
 */
using System;
using Android.Runtime;

namespace Mobile.DAL.Android.Cloned
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource ()
		{
			ResourceIdManager.UpdateIdValues ();
		}

		public class Attribute
		{
			
			static Attribute ()
			{
				ResourceIdManager.UpdateIdValues ();
			}
			
			private Attribute ()
			{
			}
		}

		public class String
		{
			
			public static int ApplicationName = 2130837505;

			public static int Hello = 2130837504;

			static String ()
			{
				ResourceIdManager.UpdateIdValues ();
			}
			
			private String ()
			{
			}
		}
	}
}
