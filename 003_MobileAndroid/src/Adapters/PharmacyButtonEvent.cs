/*
 * Declares the callback for a pharmacy list button, carrying the item and its index.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Mobile.Android.Adapters.AdapterObjects;

namespace Mobile.Android.Adapters
{
    public delegate void PharmacyButtonEvent(PharmacyAdapterItem listItem, int index);
}
