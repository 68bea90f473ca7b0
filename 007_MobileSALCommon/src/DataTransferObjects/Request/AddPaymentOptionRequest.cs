using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// A new card for the user's saved payment options, sent with the plain card number.
    /// </summary>
    public class AddPaymentOptionRequest
    {
        public AddPaymentOptionRequest()
        {
        }

        public String CardNumber { get; set; }
        public String CVV2 { get; set; }
        public int ExpirationDateMonth { get; set; }
        public int ExpirationDateYear { get; set; }
        public String FullName { get; set; }
        public int PaymentOptionTypeId { get; set; }
        public String PostalCode { get; set; }
        public bool IsDefault { get; set; }
    }
}
