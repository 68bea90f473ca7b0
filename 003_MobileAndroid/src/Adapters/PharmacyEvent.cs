/*
 * Declares a callback that receives one pharmacy adapter item.
 */
using Mobile.Android.Adapters.AdapterObjects;

namespace Mobile.Android.Adapters
{
    public delegate void PharmacyEvent(PharmacyAdapterItem pharmacy);
}
