/*
 * Opens a visit for an encrypted patient id with the reason, callback number, state id, device
 * capability flags, notification details, and the patient's weight, height and last doctor visit
 * date.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class StartPatientVisitRequest
    {
        public StartPatientVisitRequest()
        {

        }

        public String PatientIdEncrypted { get; set; }
        public int VisitStateId { get; set; }
        public String VisitReason { get; set; }
        public String CallBackPhoneNumber { get; set; }
        public bool IsVideoCapable { get; set; }
        public bool IsMicrophoneCapable { get; set; }
        public bool IsSpeakerCapable { get; set; }
        public String NotificationDeviceType { get; set; }
        public String NotificationToken { get; set; }
        public String VideoPlatformVersion { get; set; }
        public int VisitWeight { get; set; }
        public int VisitHeight { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so it holds DateTime.MinValue when unset.
        /// </summary>
        public DateTime LastDoctorVisitDate { get; set; }
    }
}
