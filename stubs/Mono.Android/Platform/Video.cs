// Stand-in for Android.Views.SurfaceView and Android.Hardware.Camera (Mono.Android), as far as the video SDK
// binding (001) names them. Added by h3 so that 001 compiles; h6 owns them and extends them here.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public class SurfaceView : View
	{
		public SurfaceView(Context context) : base(context) { }
		public SurfaceView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		protected SurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Android.Hardware
{
	[Register("android/hardware/Camera", DoNotGenerateAcw = true)]
	public class Camera : Java.Lang.Object
	{
		protected Camera(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		[Register("android/hardware/Camera$PreviewCallback", "", "")]
		public interface IPreviewCallback : IJavaObject
		{
			void OnPreviewFrame(byte[] data, Camera camera);
		}
	}
}
