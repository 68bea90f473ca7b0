/*
 * A button that carries an item id and a list position and passes both to IdButtonClicked when
 * tapped. One handler shared by many buttons can then tell which item was clicked without looking
 * the button up.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Mobile.Android.CutomUI
{
    public class IdButton : Button
    {
        /// <summary>
        /// Both values are plain settable properties; the owner must assign them, and reset them
        /// whenever the button is reused for another item, so the event reports the current item.
        /// </summary>
        public long ItemId { get; set; }
        public int Position { get; set; }

        protected IdButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Setup();
        }

        public IdButton(Context context) : base(context)
        {
            Setup();
        }

        public IdButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Setup();
        }

        public IdButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Setup();
        }

        public event IdButtonEvent IdButtonClicked;

        private void Setup()
        {
            Click += OnButtonClicked;
        }

        /// <summary>
        /// Reads ItemId and Position at click time, not at setup, so changes made after
        /// construction are what subscribers receive.
        /// </summary>
        private void OnButtonClicked(object sender, EventArgs e)
        {
            if(IdButtonClicked != null)
            {
                IdButtonClicked(this, ItemId, Position);
            }
        }
    }
}
