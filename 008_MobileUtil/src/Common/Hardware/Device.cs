/*
 * Reports fixed platform facts: IsAndroid is always true, so IsIOS is false, Platform gives
 * "Android", and IsSimulator is false.
 */
namespace Mobile.Util.Common.Hardware
{
	public class Device
	{
		public static bool IsIOS
        {
			get { return !IsAndroid; }
		}

		public static bool IsAndroid
        {
			get { return true; }
		}

		public static bool IsSimulator
        {
			get { return false; }
		}

		public static string Platform
        {
			get { return IsAndroid ? "Android" : "iOS"; }
		}
	}
}
