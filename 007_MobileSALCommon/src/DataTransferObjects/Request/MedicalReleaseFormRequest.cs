using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// Asks for the visit's medical release form to be sent to the email address.
    /// </summary>
    public class MedicalReleaseFormRequest
    {
        public MedicalReleaseFormRequest()
        {
        }

        public String PatientVisitIdEncrypted { get; set; }
        public String EmailAddress { get; set; }
    }
}
