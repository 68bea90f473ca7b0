/*
 * A Button that holds a pharmacy adapter item, an index and an IsChecked flag. The flag is a plain
 * stored value: nothing here changes it on click or alters the button's look to match it.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Mobile.Android.Adapters.AdapterObjects;

namespace Mobile.Android.CutomUI
{
	public class PharmacyCheckButton : Button
	{
		protected PharmacyCheckButton(System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public PharmacyCheckButton(Context context) : base(context) { }

		public PharmacyCheckButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public PharmacyCheckButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

		public PharmacyAdapterItem PharmacyAdapterItem { get; set; }

		public bool IsChecked { get; set; }

		public int Index { get; set; }
	}
}
