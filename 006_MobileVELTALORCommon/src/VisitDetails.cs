/*
 * Plain classes holding only auto-properties and no logic: four strings for a video session, an
 * image string with an id and creation time, three records of an id and a description, and a pair
 * of start and end times. DoctorAccountResponse returns a Schedule as its CurrentSchedule.
 */
using System;

namespace Mobile.VELTALOR.Common
{
    public class VideoProvider
    {
        public string ApiKey { get; set; }
        public string SessionId { get; set; }
        public string Token { get; set; }
        public string VideoMemberKey { get; set; }
    }

    public class VisitImage
    {
        public long ImageId { get; set; }
        public string Image { get; set; }
        public DateTime CreatedDate { get; set; }
    }

    public class PatientVisitAssessment
    {
        public long PatientAssessmentID { get; set; }
        public string Description { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// This may be null, unlike CreatedDate, which is DateTime.MinValue when never set.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
    }

    public class PatientVisitHistory
    {
        public long PatientHistoryID { get; set; }
        public string Description { get; set; }
    }

    public class PatientVisitPlan
    {
        public long PatientPlanID { get; set; }
        public string Description { get; set; }
    }

    public class Schedule
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
