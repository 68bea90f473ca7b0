/*
 * Log request for one visit with one slot per event kind: Initialize, SessionStart, SessionEnd,
 * TraceError and TraceMessage. Each slot is its own property and stays null unless set.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class LogEventRequest
    {
        public LogEventRequest()
        {

        }

        public string              PatientVisitIdEncrypted     { get; set; }
        public Initialize          Initialize                  { get; set; }
        public SessionStart        SessionStart                { get; set; }
        public SessionEnd          SessionEnd                  { get; set; }
        public TraceError          TraceError                  { get; set; }
        public TraceMessage        TraceMessage                { get; set; }
    }
}
