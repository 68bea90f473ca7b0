namespace Mobile.VELTALOR.Common
{
    public class Medication
    {
        public Medication()
        {
        }

        /// <summary>
        /// A copy of another medication, so that a screen can edit it without touching the
        /// original.
        /// </summary>
        public Medication(Medication medication)
        {
            // A null medication throws NullReferenceException. Every property is a value type or a
            // string, so the copy shares nothing mutable. A new property must also be copied here,
            // or the copy keeps its default.
            MedicationId = medication.MedicationId;
            Description = medication.Description;
            CanonicalDescription = medication.CanonicalDescription;
            Code = medication.Code;
            Dosage = medication.Dosage;
            MedicationFrequencyDirectionsId = medication.MedicationFrequencyDirectionsId;
            IsCurrent = medication.IsCurrent;
        }

        public long MedicationId { get; set; }
        public string Description { get; set; }
        public string CanonicalDescription { get; set; }
        public float Code { get; set; }
        public string Dosage { get; set; }
        public long? MedicationFrequencyDirectionsId { get; set; }
        public bool IsCurrent { get; set; }
    }
}
