using System;

namespace Mobile.VELTALOR.Common
{
    public class PatientVisit
    {
        public bool CanReconnectPatient { get; set; }
        public bool CanViewReceipt { get; set; }
        public bool CanViewDischarge { get; set; }
        public long PatientVisitId { get; set; }
        public string PatientVisitIdEncrypted { get; set; }
        public string PatientIdEncrypted { get; set; }
        public string PatientFullName { get; set; }
        public string DoctorIdEncrypted { get; set; }
        public long PharmacyId { get; set; }
        public DateTime VisitDate { get; set; }
        public string VisitRequestedTime { get; set; }
        public string VisitStartTime { get; set; }
        public string VisitCompleteTime { get; set; }
        /// <summary>
        /// ExamRoomEntryTime and VisitDate are not nullable, so an unset one reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ExamRoomEntryTime { get; set; }
        public string VisitReason { get; set; }
        public int VisitStateId { get; set; }
        public string VisitState { get; set; }
        public string VisitNotes { get; set; }
        public string VisitPhoneNumber { get; set; }
        public string VisitPhoneNumberExtension { get; set; }
        public string Referral { get; set; }
        public string DischargeNotes { get; set; }
        public string Addendum { get; set; }
        public string NavigationToken { get; set; }
        public string Diagnosis { get; set; }
        public string UserIdEncrypted { get; set; }
        public string VisitVideoSessionId { get; set; }
        public int VisitWeight { get; set; }
        public int VisitStatus { get; set; }
        public int ImpersonatedBy { get; set; }
        public int DiagnosisId { get; set; }
        public bool? VisitVideoUsed { get; set; }
        public bool VisitComplete { get; set; }
        public bool DoctorCalled { get; set; }
        public bool SurveyIssued { get; set; }
        public DateTime DateOfBirth { get; set; }
        public short PatientAge { get; set; }
        public Doctor Doctor { get; set; }
        public VideoProvider VideoProvider { get; set; }

        /// <summary>
        /// A visit is active until it is complete: created, in the waiting room or in the exam
        /// (see <see cref="PatientVisitStatus"/>).
        /// </summary>
        public bool IsVisitActive
        {
            // Depends on the numeric values of PatientVisitStatus. Any VisitStatus at or below
            // DoctorStartedExam's value counts as active, even a number outside the enum such as a
            // negative one. VisitComplete set to true ends the visit whatever the status.
            // VisitStateId is not consulted.
            get { return !VisitComplete && VisitStatus <= (int)PatientVisitStatus.DoctorStartedExam; }
        }
    }
}
