/*
 * Carries patient health data back from a service, extending ServiceResponse with flags and lists;
 * it has no logic, so what they hold depends wholly on the code that fills them.
 */
using System.Collections.Generic;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class PatientDetailsResponse : ServiceResponse
    {
        public PatientDetailsResponse()
        {
        }

        /// <summary>
        /// Plain settable flags, not computed from or checked against the lists below.
        /// </summary>
        public bool HasPatientMedications { get; set; }
        public bool HasPatientMedicalConditions { get; set; }
        public bool HasPatientAllergies { get; set; }

        /// <summary>
        /// Every list starts as null, since neither an initializer nor the constructor assigns it.
        /// </summary>
        public List<Allergy> Allergies { get; set; }
        public List<MedicalCondition> MedicalConditions { get; set; }
        public List<Medication> PatientMedications { get; set; }
        public List<Allergy> PatientAllergies { get; set; }
        public List<MedicalCondition> PatientMedicalConditions { get; set; }
        public List<MedicationFrequency> MedicationFrequencies { get; set; }

        public List<SocialHistoryQuestion> SocialHistory { get; set; }
    }
}
