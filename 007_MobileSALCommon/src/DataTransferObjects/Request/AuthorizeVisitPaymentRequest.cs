/*
 * Carries the saved option's id, the encrypted visit id and the amount, plus waiting-room,
 * push-notification and video-version values sent in the same call.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// Charges a saved payment option for a visit's copay.
    /// </summary>
    public class AuthorizeVisitPaymentRequest
    {
        public AuthorizeVisitPaymentRequest()
        {
        }

        public long UserPaymentOptionId { get; set; }
        public String PatientVisitIdEncrypted { get; set; }
        public float Amount { get; set; }
        public bool EnterWaitingRoom { get; set; }
        public String NotificationDeviceType { get; set; }
        public String NotificationToken { get; set; }
        public String VideoPlatformVersion { get; set; }
    }
}
