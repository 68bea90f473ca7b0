/*
 * A Button that flips between an on and an off background image on each click and raises Toggled
 * after the flip. The images are set through SetToggleImages, which also starts the button in the
 * off state and hooks the click. Until then Toggle only records IsOn.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Mobile.Android.CutomUI
{
	public class ToggleButtonImages : Button
	{
		public event ToggleButtonImagesEvent Toggled;

		private int _drawableImageOn;
		private int _drawableImageOff;

		public bool IsOn { get; private set; }

		protected ToggleButtonImages(System.IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			Setup();
		}

		public ToggleButtonImages(Context context) : base(context) 
		{
			Setup();
		}

		public ToggleButtonImages(Context context, IAttributeSet attrs)
			: base(context, attrs) 
		{
			Setup();
		}

		public ToggleButtonImages(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle) 
		{
			Setup();
		}

		private void Setup()
		{
			// -1 marks no image; Toggle changes the background only when both ids are positive.
			_drawableImageOn = -1;
			_drawableImageOff = -1;
		}

		private void OnToggleClick(object sender, EventArgs e)
		{
			Toggle(!IsOn);

			if (Toggled != null)
			{
				Toggled(this);
			}
		}

		public void SetToggleImages(int drawableImageOn, int drawableImageOff)
		{
			_drawableImageOn = drawableImageOn;
			_drawableImageOff = drawableImageOff;

			ToggleOff();

			Click += OnToggleClick;
		}

		/// <summary>
		/// Sets the state and the background but does not raise Toggled; only a click does.
		/// </summary>
		public void Toggle(bool on)
		{
			IsOn = on;

			if (_drawableImageOn > 0 && _drawableImageOff > 0)
			{

#pragma warning disable 618
				// JellyBean and later set the Background property, older versions call
				// SetBackgroundDrawable.
				if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
				{
					Background = Resources.GetDrawable(IsOn ? _drawableImageOn : _drawableImageOff);
				}
				else
				{
					SetBackgroundDrawable(Resources.GetDrawable(IsOn ? _drawableImageOn : _drawableImageOff));
				}
#pragma warning restore 618
			}
		}

		public void ToggleOn()
		{
			Toggle(true);
		}

		public void ToggleOff()
		{
			Toggle(false);
		}
	}
}
