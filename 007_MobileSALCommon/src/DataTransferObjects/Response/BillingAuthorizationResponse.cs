/*
 * Response that pairs one Doctor with one Billing record, in addition to the members of
 * ServiceResponse.
 */
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class BillingAuthorizationResponse : ServiceResponse
    {
        public Doctor Doctor { get; set; }
        public Billing Billing { get; set; }
    }
}
