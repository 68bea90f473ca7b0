/*
 * Holds five small message shapes: Initialize carries a provider and a message, SessionStart and
 * SessionEnd carry a session id, a numeric user id and a message, and TraceError and TraceMessage
 * carry only a message.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// Initialize.
    /// </summary>
    public class Initialize
    {
        public Initialize()
        {
        }

        public string Provider { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Session end.
    /// </summary>
    public class SessionEnd
    {
        public SessionEnd()
        {
        }

        /// <summary>
        /// Same three members as SessionStart below; the two types differ only by name.
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// A long, so it is 0 until it is set.
        /// </summary>
        public long UserId { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Session start.
    /// </summary>
    public class SessionStart
    {
        public SessionStart()
        {
        }

        public string SessionId { get; set; }

        public long UserId { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Trace error.
    /// </summary>
    public class TraceError
    {
        public TraceError()
        {
        }

        public string Message { get; set; }
    }

    /// <summary>
    /// Trace message.
    /// </summary>
    public class TraceMessage
    {
        public TraceMessage()
        {
        }

        public string Message { get; set; }
    }
}
