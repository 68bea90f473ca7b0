// Stand-in for Android.Views.SurfaceView (Mono.Android): the view the video SDK renders the local camera into.
// There is no screen here: it keeps only what a View keeps.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public class SurfaceView : View
	{
		public SurfaceView (Context context) : base (context)
		{
		}

		public SurfaceView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected SurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
