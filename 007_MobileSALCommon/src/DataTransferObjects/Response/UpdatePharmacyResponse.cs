/*
 * Response that returns only a PlanInfo on top of ServiceResponse.
 */
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class UpdatePharmacyResponse : ServiceResponse
    {
        public PlanInfo PlanInfo { get; set; }
    }
}
