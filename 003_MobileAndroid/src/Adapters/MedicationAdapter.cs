/*
 * Shows a caller's list of medications in a list view, inflating MedicationExpandableItem for each
 * row and writing the medication's description into its Text1 field. The caller's list is held by
 * reference, so Count and the indexer read it live.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mobile.VELTALOR.Common;

namespace Mobile.Android.Adapters
{
    public class MedicationAdapter : BaseAdapter<Medication>
    {
        private readonly Activity _context;
        private readonly List<Medication> _items;

        public MedicationAdapter(Activity context, List<Medication> items)
        {
            _context = context;
            _items = items;
        }

        public override Medication this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, so they change when items move.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];

            View view = convertView;

            if (view == null) // no view to re-use, create new
            {
                // Only reached for a fresh row; a recycled row keeps its inflated layout and gets
                // a new description below.
                view = _context.LayoutInflater.Inflate(Resource.Layout.MedicationExpandableItem, null);
            }

            var med = view.FindViewById<TextView>(Resource.Id.Text1);
            med.Text = item.Description;

            return view;

        }   
    }
}
