/*
 * A button that works as a checkbox: each click on the button, or on a label linked through
 * AddLabel, flips IsChecked. Setting IsChecked swaps the background between the selected and
 * deselected drawables and raises Checked with the new value.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Mobile.Android.CutomUI
{
    /// <summary>
    /// All four constructors call Setup, so a button inflated from layout XML and one built in code
    /// behave the same.
    /// </summary>
    public class CheckBoxButton : Button
    {
        private Boolean _isChecked;
        private TextView _label;
        public long ButtonId { get; set; }
        public String ButtonName { get; set; }

        protected CheckBoxButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Setup();
        }

        public CheckBoxButton(Context context) : base(context)
        {
            Setup();
        }

        public CheckBoxButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Setup();
        }

        public CheckBoxButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Setup();
        }

        public event CheckBoxButtonEvent Checked;

        public Boolean IsChecked
        {
            get
            {
                return _isChecked;
            }

            // Runs its full body on every assignment, even when the value is unchanged, so Checked
            // can fire twice with the same value. The call from Setup happens during construction,
            // before anyone can subscribe, so that first event reaches no handler.
            set
            {
                _isChecked = value;

                // View.Background can only be set this way from Jelly Bean (API 16) on; older
                // devices use the older SetBackgroundDrawable call to get the same result.
                if(global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.JellyBean)
                {
                    this.Background = this.Resources.GetDrawable(IsChecked ? Resource.Drawable.checkbox_selected : Resource.Drawable.checkbox_deselected);
                }
                else
                {
                    this.SetBackgroundDrawable(this.Resources.GetDrawable(IsChecked ? Resource.Drawable.checkbox_selected : Resource.Drawable.checkbox_deselected));
                }

                if (Checked != null)
                {
                    Checked(this, IsChecked);
                }
            }
        }

        /// <summary>
        /// Removing the handler before adding it keeps one subscription when the same label is
        /// passed again. A null label is ignored, and any label set earlier stays linked.
        /// </summary>
        public void AddLabel(TextView label)
        {
            if(label != null)
            {
                _label = label;
                _label.Clickable = true;
                _label.Click -= OnLabelClick;
                _label.Click += OnLabelClick;
            }
        }

        private void OnLabelClick(object sender, EventArgs e)
        {
            OnItemClicked();
        }

        private void Setup()
        {
            IsChecked = false;
            this.Click += OnCheckBoxClicked;
        }

        private void OnCheckBoxClicked(object sender, EventArgs e)
        {
            OnItemClicked();
        }

        /// <summary>
        /// The single toggle path for both button and label clicks; the setter redraws the button
        /// and raises Checked.
        /// </summary>
        private void OnItemClicked()
        {
            IsChecked = !IsChecked;
        }
    }
}
