using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    /// <summary>
    /// Reply to charging a saved payment option for a visit, with the doctor assigned to it.
    /// </summary>
    public class AuthorizeVisitPaymentResponse : ServiceResponse
    {
        public AuthorizeVisitPaymentResponse()
        {
        }

        public PaymentAuthorization PaymentAuthorization { get; set; }
        public Doctor Doctor { get; set; }
    }
}
