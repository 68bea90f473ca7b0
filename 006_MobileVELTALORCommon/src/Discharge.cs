using System;
using System.Collections.Generic;

namespace Mobile.VELTALOR.Common
{
    public class Discharge
    {
        public long VisitId { get; set; }
        public DateTime VisitDate { get; set; }
        public string Diagnosis { get; set; }
        public string Notes { get; set; }
        public List<ReferenceDocument> ReferenceMaterials { get; set; }
        public string DoctorFullName { get; set; }
        public string PatientFullName { get; set; }
        public string DefaultEmailAddress { get; set; }
        public List<string> Prescriptions { get; set; }
        public bool StateHasMedicalReleaseForm { get; set; }
    }

    public class ReleaseNote
    {
        public string WorkOrSchoolName { get; set; }
        public string Restrictions { get; set; }
        public string SignatureImageUrl { get; set; }
        public int DaysExcused { get; set; }
        public DateTime EffectiveBeginDate { get; set; }
        public byte[] Pdf { get; set; }
    }

    public class ReferenceDocument
    {
        public string Label { get; set; }
        public string URL { get; set; }
    }

    /// <summary>
    /// What the patient gets at the end of a visit: the discharge, its release note, reference
    /// materials and the pharmacy.
    /// </summary>
    public class PatientDischarge
    {
        public Discharge Discharge { get; set; }
        public ReleaseNote DischargeReleaseNote { get; set; }
        public List<ReferenceDocument> ReferenceMaterials { get; set; }
        public Pharmacy Pharmacy { get; set; }
    }
}
