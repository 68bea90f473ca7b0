/*
 * Bundles a patient's updated medications, allergies, medical conditions and social history under
 * the encrypted patient id; each list stays null until it is assigned.
 */
using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class PatientDetailsUpdateRequest
    {
        public string PatientIdEncrypted { get; set; }
            
        public List<Medication> PatientMedications { get; set; }

        public List<Allergy> PatientAllergies { get; set; }

        public List<MedicalCondition> PatientMedicalConditions { get; set; }

        public SocialHistory SocialHistory { get; set; }
   
    }
}
