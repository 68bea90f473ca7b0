namespace Mobile.Util.Common.Validation
{
    /// <summary>
    /// One validation result: its type and the message key (a string resource name).
    /// </summary>
    public class ValidationMessage
    {
        public ValidationMessage(ValidationMessageType messageType, string message)
        {
            MessageType = messageType;
            Message = message;
        }

        public ValidationMessageType MessageType
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }
    }
}
