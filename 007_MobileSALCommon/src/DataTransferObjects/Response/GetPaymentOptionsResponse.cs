using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    /// <summary>
    /// The user's saved payment options and the option types, as returned by the list, add and
    /// update calls alike.
    /// </summary>
    public class GetPaymentOptionsResponse : ServiceResponse
    {
        public GetPaymentOptionsResponse()
        {
        }

        public List<PaymentOption> PaymentOptions { get; set; }
        public List<PaymentOptionType> PaymentOptionsTypes { get; set; }
    }
}
