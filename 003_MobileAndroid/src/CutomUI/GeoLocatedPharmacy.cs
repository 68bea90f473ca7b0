/*
 * Pairs a pharmacy with its geolocation in one serializable object, the type ApplicationSession
 * keeps and persists as SelectedPharmacy.
 */
using System;

namespace Mobile.Android.CutomUI
{
    [Serializable]
    public class GeoLocatedPharmacy
    {
        public GeoLocatedPharmacy()
        {
        }

        public Mobile.VELTALOR.Common.Pharmacy Pharmacy { get; set; }
        public Mobile.VELTALOR.Common.GeoLocation GeoLocation { get; set; }
    }
}
