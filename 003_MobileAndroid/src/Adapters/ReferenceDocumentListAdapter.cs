/*
 * Feeds a ListView from a list of reference documents. GetView inflates a row only when none is
 * offered for reuse, and wires that row's click once. It also records which position each row view
 * currently shows, so a click can look up its position and raise DocumentSelected with it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mobile.VELTALOR.Common;

namespace Mobile.Android
{
    /// <summary>
    /// The reference documents of a discharge, one row per document label; tapping a row raises
    /// DocumentSelected with its position.
    /// </summary>
    public class ReferenceDocumentListAdapter : BaseAdapter<ReferenceDocument>
    {
        private readonly Activity _context;
        private readonly List<ReferenceDocument> _items;
        /// <summary>
        /// Keyed by row view. Because rows are recycled, GetView overwrites a view's entry each
        /// time it rebinds that view, so the entry holds the position last drawn into it.
        /// </summary>
        private readonly Dictionary<View, int> _rowPositions = new Dictionary<View, int>();

        public ReferenceDocumentListAdapter(Activity context, List<ReferenceDocument> items)
        {
            _context = context;
            // Only the reference is stored, so Count and the indexer read the caller's list
            // directly and see any later changes to it.
            _items = items;
        }

        public event ReferenceDocumentListAdapterEvent DocumentSelected;

        public override ReferenceDocument this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override long GetItemId(int position)
        {
            // The id is the position itself, so the third row gets id 2.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;

            if (view == null) // no view to re-use, create new
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.SimpleListItemFromString, null);
                // The handler is attached only at inflation. Attaching it again on reuse would
                // stack handlers and raise DocumentSelected several times per tap.
                view.Click += OnRowClicked;
            }

            // A recycled row takes the position it now shows.
            _rowPositions[view] = position;

            var label = view.FindViewById<TextView>(Resource.Id.ItemName);
            label.Text = _items[position].Label;

            return view;
        }

        private void OnRowClicked(object sender, EventArgs e)
        {
            if (DocumentSelected != null)
            {
                // One handler serves every row, so the position comes from the map, looked up by
                // the clicked view.
                DocumentSelected(this, _rowPositions[(View)sender]);
            }
        }
    }
}
