/*
 * Feeds a spinner of patients using the platform's simple spinner layouts for both the closed view
 * and the drop-down rows. GetView and GetDropDownView both hand off to GetCustomView, which
 * differs between the two only in the layout it inflates and in how a blank display name is shown.
 * In the closed view a blank name is replaced by a localized prompt in dark gray italic at a
 * smaller size, so an entry with no name reads as a request to choose.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mobile.VELTALOR.Common;

namespace Mobile.Android.Adapters
{
    public class PatientListAdapter : BaseAdapter<Patient>
    {        
        private readonly Activity _context;
        private readonly List<Patient> _items;

        public PatientListAdapter(Activity context, List<Patient> items)
            : base()
        {
            _context = context;
            _items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override Patient this[int position]
        {
            get { return _items[position]; }
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, true);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, false);
        }

        /// <summary>
        /// The dropdown flag picks the drop-down or closed layout and decides whether a blank name
        /// turns into the prompt.
        /// </summary>
        private View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
        {
            var item = _items[position];
            var inflater = LayoutInflater.From(_context);

            View view = convertView;
            if (convertView == null) // no view to re-use, create new
            {
                // Inflates against the parent with attachToRoot false, so the parent's layout
                // parameters apply while the spinner itself adds the row.
                view = inflater.Inflate(dropdown ? global::Android.Resource.Layout.SimpleSpinnerDropDownItem : global::Android.Resource.Layout.SimpleSpinnerItem, parent, false);
            }

            String displayName = item.DisplayName;

            var text = view.FindViewById<TextView>(global::Android.Resource.Id.Text1);                        
            // The prompt appears only in the closed view; a blank name in the drop-down stays
            // blank. E.g. DisplayName null in the closed view gives the prompt string, dark gray,
            // italic, at 18sp.
            if (!dropdown && string.IsNullOrWhiteSpace(displayName))
            {
                //Display a selection prompt when the displayed text is null or empty
                displayName = _context.Resources.GetString(Resource.String.listPleaseSelectPatient);
                text.SetTextColor(_context.Resources.GetColor(Resource.Color.dark_gray));
                text.SetTypeface(null, TypefaceStyle.Italic);
                text.SetTextSize(ComplexUnitType.Sp, 18);
            }
            else
            {
                // Rows with a name use 20sp, 2sp larger than the prompt.
                text.SetTextSize(ComplexUnitType.Sp, 20);
            }
            text.Text = displayName;

            return view;
        }
     

    }
}
