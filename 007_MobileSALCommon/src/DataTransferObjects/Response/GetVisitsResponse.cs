/*
 * Response that holds a list of PatientVisit items on top of ServiceResponse.
 */
using System.Collections.Generic;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class GetVisitsResponse : ServiceResponse
    {
        public List<PatientVisit> PatientVisits { get; set; }
    }
}
