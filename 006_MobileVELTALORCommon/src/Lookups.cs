namespace Mobile.VELTALOR.Common
{
    /// <summary>
    /// Id is an int, while GetDoctorOnCallRequest.StateId is a long?, so any State.Id passes to it
    /// without loss.
    /// </summary>
    public class State
    {
        public int Id { get; set; }
        public string Abbreviation { get; set; }
        public string Name { get; set; }
        public bool VideoRequired { get; set; }
        public bool IsSupportedState { get; set; }
    }

    public class VisitReason
    {
        public int Id { get; set; }
        public string Reason { get; set; }
    }

    public class Relationship
    {
        public long RelationshipTypeId { get; set; }
        public string Name { get; set; }
    }

    public class SecurityQuestion
    {
        public long SecurityQuestionId { get; set; }
        public string Question { get; set; }
    }

    public class UserSecurityQuestion
    {
        /// <summary>
        /// Carries the question only by its id, with no question text beside the Answer.
        /// </summary>
        public long SecurityQuestionId { get; set; }
        public string Answer { get; set; }
    }
}
