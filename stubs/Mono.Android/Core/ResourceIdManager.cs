// Stand-in for Android.Runtime.ResourceIdManager (Mono.Android), which the generated Resource classes call.
// On a device it copies the app's resource ids into the library Resource classes; here the ids are fixed
// at build time, so there is nothing to update.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}
}
