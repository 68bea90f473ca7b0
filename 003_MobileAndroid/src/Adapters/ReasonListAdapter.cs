/*
 * Feeds a spinner of visit reasons, using the platform's simple spinner layouts for the closed
 * view and the drop-down rows. GetView and GetDropDownView share GetCustomView, and the dropdown
 * flag picks the layout. It also decides whether a blank reason becomes a localized prompt, which
 * appears only in the closed view, dark gray, italic and smaller.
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
    public class ReasonListAdapter : BaseAdapter<VisitReason>
    {        
        private readonly Activity _context;
        private readonly List<VisitReason> _items;

        public ReasonListAdapter(Activity context, List<VisitReason> items)
            : base()
        {
            _context = context;
            _items = items;
        }        

        public override VisitReason this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, not reason identifiers.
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
            var item = _items[position];
            var inflater = LayoutInflater.From(_context);

            View view = convertView;
            if (convertView == null) // no view to re-use, create new
            {
                // attachToRoot false lets the parent supply layout parameters while the spinner
                // adds the row itself.
                view = inflater.Inflate(dropdown ? global::Android.Resource.Layout.SimpleSpinnerDropDownItem : global::Android.Resource.Layout.SimpleSpinnerItem, parent, false);
            }

            String reason = item.Reason;

            var text = view.FindViewById<TextView>(global::Android.Resource.Id.Text1);
            // E.g. Reason null in the closed view shows the prompt string, dark gray, italic, at
            // 18sp. The same entry in the drop-down shows empty text at 20sp.
            if (!dropdown && string.IsNullOrWhiteSpace(reason))
            {
                //Display a selection prompt when the displayed text is null or empty
                reason = _context.Resources.GetString(Resource.String.listPleaseSelectReason);
                text.SetTextColor(_context.Resources.GetColor(Resource.Color.dark_gray));
                text.SetTypeface(null, TypefaceStyle.Italic);
                text.SetTextSize(ComplexUnitType.Sp, 18);
            }
            else
            {
                // Rows with a reason use 20sp, 2sp larger than the prompt.
                text.SetTextSize(ComplexUnitType.Sp, 20);
            }
            text.Text = reason;

            return view;
        }
     

    }
}
