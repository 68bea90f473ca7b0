/*
 * Sets the pharmacy, by numeric id, for a visit named by its encrypted id.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class UpdatePharmacyRequest
    {
        public UpdatePharmacyRequest()
        {

        }

        public String PatientVisitIdEncrypted { get; set; }
        public long PharmacyId { get; set; }
    }
}
