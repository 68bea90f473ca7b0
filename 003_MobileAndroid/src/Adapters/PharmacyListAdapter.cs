/*
 * Shows saved pharmacies as rows with name, address, city-state-postal line, phone, a select
 * button and a read-only radio, and tracks one selected item. GetView binds a row, records the row
 * view on its item and wires the button. A click goes through OnBtnSelected to SetSelectedItem,
 * which repaints the old and new rows in place, and then raises PharmacySelected; a long click
 * raises DeleteRequested. Because SetSelectedItem reaches rows through each item's RowView, an
 * item must be bound by GetView before it can be selected.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mobile.Android.Adapters.AdapterObjects;
using Mobile.Android.CutomUI;

namespace Mobile.Android.Adapters
{
    public class PharmacyListAdapter : BaseAdapter<PharmacyAdapterItem>
    {
        private readonly Activity _context;
        private readonly List<PharmacyAdapterItem> _items;
        /// <summary>
        /// Public so callers can read or preset the selection. GetView compares items to it by
        /// reference to paint the orange background and checked radio, and null means nothing is
        /// selected.
        /// </summary>
        public PharmacyAdapterItem SelectedItem;

        public PharmacyListAdapter(Activity context, List<PharmacyAdapterItem> items)
        {
            _context = context;
            _items = items;
            SelectedItem = null;
        }

        /// <summary>
        /// Both events pass the item and the position stored on its button. They fire only when
        /// that item and its pharmacy are non-null.
        /// </summary>
        public event PharmacyButtonEvent PharmacySelected;
        public event PharmacyButtonEvent DeleteRequested;

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];

            View view = convertView;

            if (view == null) // no view to re-use, create new
            {
                // Inflated with no parent. A recycled view skips this, and every field below is
                // then overwritten for the new item.
                view = _context.LayoutInflater.Inflate(Resource.Layout.PharmacyLayout, null);
            }

            // Recorded so SetSelectedItem can repaint this row directly, without asking the list
            // view to rebind.
            item.RowView = view;

            var pharmacy = item.Pharmacy;

            // A missing pharmacy is shown as an empty one with blank fields. The substitute is
            // local and not stored on the item, so the button handlers still see a null pharmacy
            // and do nothing for this row.
            if (pharmacy == null)
            {
                pharmacy = new VELTALOR.Common.Pharmacy();
            }

            var vName = view.FindViewById<TextView>(Resource.Id.txtPharmacyName);
            vName.Text = pharmacy.Name;

            var vAddress1 = view.FindViewById<TextView>(Resource.Id.txtPharmacyAddress1);
            vAddress1.Text = pharmacy.Address1;

            var vCityStateZip = view.FindViewById<TextView>(Resource.Id.txtPharmacyCityStateZip);
            // E.g. City Springfield, State IL, PostalCode 62701 gives "Springfield, IL 62701".
            // Null parts format as empty, leaving only the comma and spaces.
            vCityStateZip.Text = string.Format("{0}, {1} {2}", pharmacy.City, pharmacy.State, pharmacy.PostalCode);

            var vPhone = view.FindViewById<TextView>(Resource.Id.txtPharmacyPhone);
            vPhone.Text = pharmacy.PhoneNumber;

            var btnSelect = view.FindViewById<PharmacyButton>(Resource.Id.btnPharmacySelect);
            // The button carries its item and position so the shared handlers can tell which row
            // fired. Removing each handler before adding it leaves a recycled, rebound button with
            // one subscription per event, so one click raises one event.
            btnSelect.PharmacyAdapterItem = item;
            btnSelect.Index = position;
            btnSelect.Click -= OnBtnSelected;
            btnSelect.Click += OnBtnSelected;
            btnSelect.LongClick -= OnBtnSelectLongClick;
            btnSelect.LongClick += OnBtnSelectLongClick;

            var rb = view.FindViewById<RadioButton>(Resource.Id.rbPharmaySelected);
            // The radio and background follow SelectedItem on every bind, and the radio is made
            // non-clickable. Only SetSelectedItem changes it, in response to the select button.
            rb.Checked = item == SelectedItem;
            rb.Clickable = false;
            view.FindViewById<LinearLayout>(Resource.Id.llPharmacy).SetBackgroundColor(item == SelectedItem ? global::Android.Graphics.Color.Orange : global::Android.Graphics.Color.White);

            return view;
        }

        /// <summary>
        /// Logs and raises DeleteRequested only. The selection is left unchanged, and the adapter
        /// does not remove anything from its list.
        /// </summary>
        private void OnBtnSelectLongClick(object sender, View.LongClickEventArgs e)
        {
            if (sender is PharmacyButton)
            {
                var pharmacyButton = (PharmacyButton) sender;
                if (pharmacyButton.PharmacyAdapterItem != null &&
                    pharmacyButton.PharmacyAdapterItem.Pharmacy != null)
                {
                    Util.Common.Logging.Logger.Instance.Info("Pharmacy {0} requested delete", pharmacyButton.PharmacyAdapterItem.Pharmacy.PharmacyID);
                    if (DeleteRequested != null)
                    {
                        DeleteRequested.Invoke(pharmacyButton.PharmacyAdapterItem, pharmacyButton.Index);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the selection before raising PharmacySelected, so subscribers already see the
        /// new SelectedItem and the repainted rows.
        /// </summary>
        private void OnBtnSelected(object sender, System.EventArgs e)
        {
            if (sender is PharmacyButton)
            {
                var pharmacyButton = (PharmacyButton)sender;
                if (pharmacyButton.PharmacyAdapterItem != null && pharmacyButton.PharmacyAdapterItem.Pharmacy != null)
                {
                    Util.Common.Logging.Logger.Instance.Info("Pharmacy {0} selected", pharmacyButton.PharmacyAdapterItem.Pharmacy.PharmacyID);
                    SetSelectedItem(pharmacyButton.PharmacyAdapterItem);
                    if (PharmacySelected != null)
                    {
                        PharmacySelected.Invoke(pharmacyButton.PharmacyAdapterItem, pharmacyButton.Index);
                    }
                }
            }
        }

        /// <summary>
        /// Repaints rows in place through RowView instead of rebinding: the old selection turns
        /// white and unchecked, the new one orange and checked. newSelected must be non-null with
        /// RowView set, or the FindViewById calls throw a NullReferenceException.
        /// </summary>
        private void SetSelectedItem(PharmacyAdapterItem newSelected)
        {
            //Deselect the old selected item
            if (SelectedItem != null)
            {
                var vGroupSelected = SelectedItem.RowView.FindViewById<LinearLayout>(Resource.Id.llPharmacy);
                vGroupSelected.SetBackgroundColor(global::Android.Graphics.Color.White);

                var vRadioSelected = SelectedItem.RowView.FindViewById<RadioButton>(Resource.Id.rbPharmaySelected);
                vRadioSelected.Checked = false;
            }

            //Select the New Item
            SelectedItem = newSelected;

            var vGroup = SelectedItem.RowView.FindViewById<LinearLayout>(Resource.Id.llPharmacy);
            vGroup.SetBackgroundColor(global::Android.Graphics.Color.Orange);

            var vRadio = SelectedItem.RowView.FindViewById<RadioButton>(Resource.Id.rbPharmaySelected);
            vRadio.Checked = true;
        }

        public override int Count
        {
            // Reads the caller's list directly, so items added or removed there count at once.
            get { return _items.Count; }
        }

        public override PharmacyAdapterItem this[int position]
        {
            get { return _items[position]; }
        }
    }

}
