/*
 * A Button that also holds a pharmacy adapter item and an integer index, both set by whoever
 * creates it. The protected constructor lets the Android runtime wrap an existing Java object; the
 * others mirror Button's.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Mobile.Android.Adapters.AdapterObjects;

namespace Mobile.Android.CutomUI
{
	public class PharmacyButton : Button
	{
		protected PharmacyButton(System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public PharmacyButton(Context context) : base(context) { }

		public PharmacyButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public PharmacyButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

		public PharmacyAdapterItem PharmacyAdapterItem { get; set; }

		public int Index { get; set; }
	}
}
