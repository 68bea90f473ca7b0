using System.Collections.Generic;

namespace Mobile.VELTALOR.Common
{
    public class Allergy
    {
        public long AllergyId { get; set; }
        public string Description { get; set; }
        public long PatientAllergyId { get; set; }
        public string Reaction { get; set; }
        public bool IsCurrent { get; set; }
    }

    public class MedicalCondition
    {
        public long MedicalConditionId { get; set; }
        public string Description { get; set; }
        public long PatientMedicalConditionId { get; set; }
    }

    public class MedicationFrequency
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class SocialHistoryQuestion
    {
        /// <summary>
        /// KeyValuePair is a struct, so an unset KVP is never null but has a null Key and a null
        /// Value.
        /// </summary>
        public KeyValuePair<string, string> KVP { get; set; }
    }
}
