/*
 * Request body that pairs a Pharmacy object with the encrypted id of the patient it should be
 * linked to.
 */
using System;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class AssociatePatientToPharmacyRequest
    {
        public AssociatePatientToPharmacyRequest()
        {

        }

        public Pharmacy Pharmacy { get; set; }
        public String PatientIdEncrypted { get; set; }
    }
}
