/*
 * Response that carries a list of pharmacies in addition to the members of ServiceResponse.
 */
using System.Collections.Generic;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class DeletePatientPharmacyResponse : ServiceResponse
    {
        public List<Pharmacy> Pharmacies { get; set; }
    }
}
