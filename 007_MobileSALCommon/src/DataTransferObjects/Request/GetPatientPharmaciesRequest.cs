/*
 * Asks for the pharmacies linked to a patient, given by encrypted id.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class GetPatientPharmaciesRequest
    {
        public GetPatientPharmaciesRequest()
        {

        }

        public String PatientIdEncrypted { get; set; }
    }
}
