/*
 * Binds a caller's list of allergies to a list view using the same single-text row layout as the
 * condition and state lists, showing each allergy's description. The list is held by reference, so
 * Count and the indexer read whatever it holds at the time.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mobile.VELTALOR.Common;

namespace Mobile.Android.Adapters
{
    public class MedicationAllergyListAdapter : BaseAdapter<Allergy>
    {
        private readonly Activity _context;
        private readonly List<Allergy> _items;

        public MedicationAllergyListAdapter(Activity context, List<Allergy> items)
        {
            _context = context;
            _items = items;
        }

        public override Allergy this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override long GetItemId(int position)
        {
            // The position doubles as the row id, so ids are not tied to particular allergies.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];

            View view = convertView;

            if (view == null) // no view to re-use, create new
            {
                // Inflated without a parent, so root layout parameters are dropped; recycled rows
                // skip this and only get new text.
                view = _context.LayoutInflater.Inflate(Resource.Layout.SimpleListItemFromString, null);
            }

            var med = view.FindViewById<TextView>(Resource.Id.ItemName);
            med.Text = item.Description;
        
            return view;

        }   
    }
}
