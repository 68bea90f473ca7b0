/*
 * Lists patient visits as single-text rows that show each visit's id and reason. An entry whose id
 * is -1 is shown as a localized no-visit message instead.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mobile.VELTALOR.Common;

namespace Mobile.Android.Adapters
{
    public class VisitListAdapter : BaseAdapter<PatientVisit>
    {
        private readonly Activity _context;
        private readonly List<PatientVisit> _items;

        public VisitListAdapter(Activity context, List<PatientVisit> items)
        {
            _context = context;
            _items = items;
        }

        public override PatientVisit this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, not PatientVisitId values.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];

            View view = convertView;

            if (view == null) // no view to re-use, create new
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.SimpleListItemFromString, null);
            }

            var vDescription = view.FindViewById<TextView>(Resource.Id.ItemName);
            // -1 marks the placeholder entry; e.g. a list holding only that entry shows one row
            // with the NoVisitFound text.
            if (item.PatientVisitId == -1)
            {
                vDescription.Text = _context.GetString(Resource.String.NoVisitFound);
            }
            else
            {
                // E.g. id 42 with reason Fever shows "42 - Fever"; a null reason leaves "42 - ".
                vDescription.Text = string.Format("{0} - {1}", item.PatientVisitId, item.VisitReason);
            }
        
            return view;

        }
    }
}
