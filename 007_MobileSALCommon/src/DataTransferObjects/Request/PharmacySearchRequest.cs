/*
 * Search criteria for pharmacies: city, state, postal code, street, phone, name and NcpdpID, all
 * strings that may be left null.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class PharmacySearchRequest
    {
        public PharmacySearchRequest()
        {

        }

        public String City { get; set; }
        public String NcpdpID { get; set; }
        public String PharmacyName { get; set; }
        public String PostalCode { get; set; }
        public String PhoneNumber { get; set; }
        public String State { get; set; }
        public String StreetName { get; set; }
    }
}
