namespace Mobile.VELTALOR.Common
{
    public class Pharmacy
    {
        public long PharmacyID { get; set; }
        public string NcpdpID { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string PostalCode4 { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        /// <summary>
        /// As longs, Phone and Fax keep no leading zero or extension, unlike PhoneNumber and
        /// FaxNumber.
        /// </summary>
        public long Phone { get; set; }
        public long Fax { get; set; }
        public int PharmacyType { get; set; }
    }

    public class GeoLocation
    {
        /// <summary>
        /// Near 100 degrees, a float's smallest step is under a metre.
        /// </summary>
        public float Latitude { get; set; }
        public float Longitude { get; set; }
    }
}
