// Stand-in for Android.OS.Build and Android.OS.BuildVersionCodes (Mono.Android): the facts of the device.
// There is no device here, so they are plain fixed values of the host that stands in for it.
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		JellyBean = 16,
		Kitkat = 19
	}

	public static class Build
	{
		public static string Manufacturer { get { return "Stand-in"; } }
		public static string Model { get { return "AndroidHost"; } }

		public static class VERSION
		{
			public static string Release { get { return "4.4"; } }
			public static BuildVersionCodes SdkInt { get { return BuildVersionCodes.Kitkat; } }
		}
	}
}
