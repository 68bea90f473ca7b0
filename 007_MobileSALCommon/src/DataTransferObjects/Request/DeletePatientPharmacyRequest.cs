/*
 * Identifies one pharmacy, by numeric id, to remove from the patient named by an encrypted id.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class DeletePatientPharmacyRequest
    {
        public DeletePatientPharmacyRequest()
        {

        }

        public String PatientIdEncrypted { get; set; }
        public long PharmacyId { get; set; }
    }
}
