/*
 * Response that carries a list of pharmacies on top of ServiceResponse.
 */
using System.Collections.Generic;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class PatientPharmacyResponse: ServiceResponse
    {
        public List<Pharmacy> Pharmacies { get; set; }
    }
}
