using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// Names only the visit a call is about.
    /// </summary>
    public class GenericVisitRequest
    {
        public GenericVisitRequest()
        {
        }

        public String PatientVisitIdEncrypted { get; set; }
    }
}
