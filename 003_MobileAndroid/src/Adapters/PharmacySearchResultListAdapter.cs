/*
 * Shows pharmacy search results as rows with name, address, city-state-postal line, phone and a
 * select button, and reports a pick through PharmacySelected with just the item. GetView gives an
 * empty pharmacy to items that lack one, binds the text fields and attaches the item to the
 * button, which OnItemSelected reads back on a click. A failure while binding a row is logged and
 * then rethrown. Unlike the saved-pharmacy list, it keeps no selection and records no row views.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mobile.Android.Adapters.AdapterObjects;
using Mobile.Android.CutomUI;

namespace Mobile.Android.Adapters
{
    public class PharmacySearchResultListAdapter : BaseAdapter<PharmacyAdapterItem>
    {
        private readonly Activity _context;
        private readonly List<PharmacyAdapterItem> _items;

        public PharmacySearchResultListAdapter(Activity context, List<PharmacyAdapterItem> items)
        {
            _context = context;
            _items = items;
        }

        /// <summary>
        /// Carries only the chosen item; no position is passed.
        /// </summary>
        public event PharmacyEvent PharmacySelected;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                var item = _items[position];

                View view = convertView;

                if (view == null) // no view to re-use, create new
                {
                    view = _context.LayoutInflater.Inflate(Resource.Layout.SearchResultRow, null);
                }

                // Stores the empty pharmacy on the item itself, so it persists for later binds. It
                // also means the select handler sees a non-null pharmacy for this row, whose
                // fields are all blank.
                if (item.Pharmacy == null)
                {
                    item.Pharmacy = new VELTALOR.Common.Pharmacy();
                }

                var pharmacy = item.Pharmacy;

                var vName = view.FindViewById<TextView>(Resource.Id.txtPharmacyName);
                vName.Text = pharmacy.Name;

                var vAddress1 = view.FindViewById<TextView>(Resource.Id.txtPharmacyAddress1);
                vAddress1.Text = pharmacy.Address1;

                var vCityStateZip = view.FindViewById<TextView>(Resource.Id.txtPharmacyCityStateZip);
                // Null city, state or postal code format as empty, so an empty pharmacy shows only
                // the comma and spaces.
                vCityStateZip.Text = string.Format("{0}, {1} {2}", pharmacy.City, pharmacy.State, pharmacy.PostalCode);

                var vPhone = view.FindViewById<TextView>(Resource.Id.txtPharmacyPhone);
                vPhone.Text = pharmacy.PhoneNumber;

                // Removing the handler before adding it keeps one Click subscription on a recycled
                // button. The item stored on the button tells the handler which result was picked.
                var btnSelect = view.FindViewById<PharmacyButton>(Resource.Id.btnPharmacySelect);
                btnSelect.PharmacyAdapterItem = item;
                btnSelect.Click -= OnItemSelected;
                btnSelect.Click += OnItemSelected;

                return view;
            }
            catch(System.Exception ex)
            {
                // throw; rethrows the same exception with its stack trace intact, so the failure
                // still reaches the caller after it is logged.
                Util.Common.Logging.Logger.Instance.Error(ex, "Failed to load pharmacy search results");
                throw;                
            }
        }

        private void OnItemSelected(object sender, System.EventArgs eventArgs)
        {   
            // Raises PharmacySelected only when the button holds an item with a pharmacy; a sender
            // of any other type is ignored.
            if (sender is PharmacyButton)
            {
                var pharmacyButton = (PharmacyButton)sender;
                if (pharmacyButton.PharmacyAdapterItem != null && pharmacyButton.PharmacyAdapterItem.Pharmacy != null)
                {
                    Util.Common.Logging.Logger.Instance.Info("Pharmacy {0} selected", pharmacyButton.PharmacyAdapterItem.Pharmacy.PharmacyID);
                    if (PharmacySelected != null)
                    {
                        PharmacySelected.Invoke(pharmacyButton.PharmacyAdapterItem);
                    }
                }
            }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override PharmacyAdapterItem this[int position]
        {
            get { return _items[position]; }
        }

    }
}
