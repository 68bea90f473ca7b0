/*
 * Has the card fields of AddPaymentOptionRequest plus IsActive and the id of the saved option to
 * change. Expiry month and year are bare ints with no range check in this class.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// Changes a saved card, found by UserPaymentOptionId; the card number goes encrypted.
    /// </summary>
    public class UpdatePaymentOptionRequest
    {
        public UpdatePaymentOptionRequest()
        {
        }

        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public long UserPaymentOptionId { get; set; }
        public String CardNumberEncrypted { get; set; }
        public String CVV2 { get; set; }
        public int ExpirationDateMonth { get; set; }
        public int ExpirationDateYear { get; set; }
        public String FullName { get; set; }
        public int PaymentOptionTypeId { get; set; }
        public String PostalCode { get; set; }
    }
}
