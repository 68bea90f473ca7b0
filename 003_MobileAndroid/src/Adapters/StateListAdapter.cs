/*
 * Binds a caller's list of states to a list view using the shared single-text row layout, showing
 * each state's name. The list is held by reference, so Count and the indexer read its contents at
 * call time.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mobile.VELTALOR.Common;

namespace Mobile.Android.Adapters
{
    public class StateListAdapter : BaseAdapter<State>
    {
        private readonly Activity _context;
        private readonly List<State> _items;

        public StateListAdapter(Activity context, List<State> items)
        {
            _context = context;
            _items = items;
        }

        public override State this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, so they are not stable if states are reordered.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];

            View view = convertView;

            if (view == null) // no view to re-use, create new
            {
                // Inflated without a parent; recycled rows skip this and only receive the new
                // name.
                view = _context.LayoutInflater.Inflate(Resource.Layout.SimpleListItemFromString, null);
            }

            var state = view.FindViewById<TextView>(Resource.Id.ItemName);
            state.Text = item.Name;
        
            return view;

        }
    }
}
