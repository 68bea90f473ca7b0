// Stand-in for Android.Hardware.Camera (Mono.Android): the device's camera as far as the video core uses it (its
// flash). There is no camera hardware here; opening it and setting its flash mode go to the log. As on a device,
// the camera cannot be opened again until it is released.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public class Camera : Java.Lang.Object
	{
		static bool held;
		readonly int id;
		Parameters parameters = new Parameters ();

		Camera (int id)
		{
			this.id = id;
		}

		// Opens the first rear camera (id 0), as Android does.
		public static Camera Open ()
		{
			if (held)
				throw new InvalidOperationException ("java.lang.RuntimeException: Fail to connect to camera service");
			held = true;
			Android.Util.Log.Info ("Camera", "open camera 0");
			return new Camera (0);
		}

		public void Release ()
		{
			held = false;
			Android.Util.Log.Info ("Camera", "release camera " + id);
		}

		public Parameters GetParameters ()
		{
			return new Parameters { FlashMode = parameters.FlashMode };
		}

		public void SetParameters (Parameters value)
		{
			parameters = new Parameters { FlashMode = value.FlashMode };
			Android.Util.Log.Info ("Camera", "camera " + id + " flash mode " + value.FlashMode);
		}

		public class Parameters : Java.Lang.Object
		{
			public const string FlashModeOff = "off";
			public const string FlashModeTorch = "torch";

			public Parameters ()
			{
				FlashMode = FlashModeOff;
			}

			public string FlashMode { get; set; }
		}

		[Register ("android/hardware/Camera$PreviewCallback", "", "Android.Hardware.Camera+IPreviewCallbackInvoker")]
		public interface IPreviewCallback : IJavaObject
		{
			[Register ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "")]
			void OnPreviewFrame (byte[] data, Camera camera);
		}
	}
}
