#pragma warning disable 1591

namespace Mobile.VELTALOR.Android.Cloned
{
	/// <summary>
	/// The library's resource ids, which the app's Resource.UpdateIdValues replaces with its own.
	/// </summary>
	public class Resource
	{
		public class String
		{
			public static int ApplicationName = 2130837505;

			public static int Hello = 2130837504;

			private String()
			{
			}
		}
	}
}

#pragma warning restore 1591
