/*
 * Response that carries a list of pharmacies found by a search, on top of ServiceResponse.
 */
using System.Collections.Generic;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class PharmacySearchResponse : ServiceResponse
    {
        public List<Pharmacy> Pharmacies { get; set; }
    }
}
