/*
 * Holds a pharmacy, a checked flag and the row view that the pharmacy list adapters last bound it
 * to.
 */
using Android.Views;
using Mobile.VELTALOR.Common;

namespace Mobile.Android.Adapters.AdapterObjects
{
    public class PharmacyAdapterItem
    {
        public PharmacyAdapterItem()
        {
        }

        public Pharmacy Pharmacy { get; set; }
        public bool Checked { get; set; }
        public View RowView { get; set; }

    }
}
