/*
 * Shows recent visits as rows from RecentVisitLayout, each with the patient's full name, the visit
 * reason and the visit date. Each bind rewrites all three fields, so a recycled row carries
 * nothing over from the visit it showed before.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mobile.VELTALOR.Common;

namespace Mobile.Android.Adapters
{
    public class RecentVisitAdapter : BaseAdapter<PatientVisit>
    {
        private readonly Activity _context;
        private readonly List<PatientVisit> _items;

        public RecentVisitAdapter(Activity context, List<PatientVisit> items)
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
            // Position is the id, so ids shift when visits move.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];

            View view = convertView;

            if (view == null) // no view to re-use, create new
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.RecentVisitLayout, null);
            }


            // The full name goes into the view whose id in this layout is txtPharmacyName.
            var vFullName = view.FindViewById<TextView>(Resource.Id.txtPharmacyName);
            vFullName.Text = item.PatientFullName;

            var vVisitReason = view.FindViewById<TextView>(Resource.Id.txtVisitReason);
            vVisitReason.Text = item.VisitReason;

            var vVisitDate = view.FindViewById<TextView>(Resource.Id.txtVisitDate);
            // The d specifier uses the current culture's short date pattern, so the text varies by
            // device locale.
            vVisitDate.Text = string.Format("{0:d}", item.VisitDate);

            return view;

        }
    }
}
