/*
 * Carries card and billing address details together with the encrypted visit id being paid for,
 * the amount, the device notification details and a flag to keep the payment option, all as one
 * flat request.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class BillingAuthorizationRequest
    {
        public BillingAuthorizationRequest()
        {

        }

        public String FirstName { get; set; }
        public String LastName { get; set; }
        public String Address1 { get; set; }
        public String City { get; set; }
        public String PostalCode { get; set; }
        public String StateAbbreviation { get; set; }
        public String CardNumber { get; set; }
        /// <summary>
        /// The expiry month and year are two separate ints, and nothing here checks their range.
        /// </summary>
        public int ExpirationDateMonth { get; set; }
        public int ExpirationDateYear { get; set; }
        public String CVV2 { get; set; }

        public String PatientVisitIdEncrypted { get; set; }
        public float Amount { get; set; }
        public String NotificationDeviceType { get; set; }
        public String NotificationToken { get; set; }
        /// <summary>
        /// Left unset, SavePaymentOption is false, so the payment option is kept only when a caller
        /// sets it.
        /// </summary>
        public bool SavePaymentOption { get; set; }
    }
}
