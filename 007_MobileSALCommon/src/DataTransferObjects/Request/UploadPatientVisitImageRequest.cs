/*
 * Carries one image for a visit as raw bytes, along with the file name to store it under.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class UploadPatientVisitImageRequest
    {
        public UploadPatientVisitImageRequest()
        {

        }
        public String PatientVisitIdEncrypted { get; set; }
        public String FileName { get; set; }
        public Byte[] Image { get; set; }
    }
}
