/*
 * Supplies MedicationFrequency items to a spinner, drawing both the closed selection and the
 * drop-down rows with Android's built-in simple spinner layouts. GetView and GetDropDownView both
 * call one shared builder that differs only in layout and in placeholder handling. In the closed
 * view an item with a blank name shows a grey italic "select frequency" prompt, which lets a
 * caller place a nameless item at position 0 as a placeholder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mobile.VELTALOR.Common;

namespace Mobile.Android.Adapters
{
    public class MedicationFrequencyAdapter : BaseAdapter<MedicationFrequency>
    {
        private readonly Activity _context;
        /// <summary>
        /// Holds the caller's list by reference rather than a copy; the adapter only reads it.
        /// </summary>
        private readonly List<MedicationFrequency> _items;

        public MedicationFrequencyAdapter(Activity context, List<MedicationFrequency> items)
        {
            _context = context;
            _items = items;
        }
        public override MedicationFrequency this[int position]
        {
            get
            {
                return _items[position];

            }
        }
        public override int Count
        {
            get
            {
                return _items.Count;

            }
        }
        public override long GetItemId(int position)
        {
            // The position serves as the id, so an item's id changes if the list is reordered.
            return position;

        }
        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, true);
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, false);
        }

        private View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
        {
            MedicationFrequency item = _items[position];

            var inflater = LayoutInflater.From(_context);
            View view = convertView;
            // A new row is inflated only when no recycled view is passed in; drop-down rows and
            // the closed view use different built-in layouts.
            if (convertView == null)
                view = inflater.Inflate(dropdown ? global::Android.Resource.Layout.SimpleSpinnerDropDownItem : global::Android.Resource.Layout.SimpleSpinnerItem, parent, false);

            string itemValue = item.Name;

            TextView tv = view.FindViewById<TextView>(global::Android.Resource.Id.Text1);


            // Only the closed view gets the prompt; in the drop-down a blank-named item shows
            // empty text.
            if (!dropdown && String.IsNullOrWhiteSpace(itemValue))
            {
                itemValue = _context.Resources.GetString(Resource.String.label_med_select_freqeuncy);
                tv.SetTextColor(_context.Resources.GetColor(Resource.Color.mohgrey3));
                tv.SetTypeface(null, global::Android.Graphics.TypefaceStyle.Italic);
                tv.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 16);
            }
            else
            {
                tv.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 16);
            }

            tv.Text = itemValue;
            return view;
        }


    }
}
