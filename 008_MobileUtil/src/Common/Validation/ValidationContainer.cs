/*
 * Collects validation messages in one list and answers questions about them by message type. Add
 * wraps a type and text into a ValidationMessage, and Merge appends another container's messages.
 * The Has and Get methods filter the list by ValidationMessageType again on each call.
 */
using System.Collections.Generic;
using System.Linq;

namespace Mobile.Util.Common.Validation
{
    public class ValidationContainer
    {
        public ValidationContainer()
        {
            ValidationMessages = new List<ValidationMessage>();
        }

        public List<ValidationMessage> ValidationMessages
        {
            get;
            set;
        }

        /// <summary>
        /// Counts every message regardless of type, and returns false when the list has been set to
        /// null through the public setter.
        /// </summary>
        public bool HasMessages()
        {
            return ValidationMessages != null && ValidationMessages.Count > 0;
        }

        public bool HasErrors()
        {
            var errorMessages = GetErrorMessages();
            return errorMessages != null && errorMessages.Count > 0;
        }

        public bool HasWarnings()
        {
            var warningMessages = GetWarningMessages();
            return warningMessages != null && warningMessages.Count > 0;
        }

        public bool HasInfo()
        {
            var infoMessages = GetInfoMessages();
            return infoMessages != null && infoMessages.Count > 0;
        }

        /// <summary>
        /// Each Get call builds a new list, so adding or removing items in the result does not
        /// change ValidationMessages.
        /// </summary>
        public List<ValidationMessage> GetErrorMessages()
        {
            return ValidationMessages.Where(validationMessage => validationMessage.MessageType == ValidationMessageType.Error).ToList();
        }

        public List<ValidationMessage> GetWarningMessages()
        {
            return ValidationMessages.Where(validationMessage => validationMessage.MessageType == ValidationMessageType.Warning).ToList();
        }

        public List<ValidationMessage> GetInfoMessages()
        {
            return ValidationMessages.Where(validationMessage => validationMessage.MessageType == ValidationMessageType.Info).ToList();
        }

        public void Add(ValidationMessageType messageType, string message)
        {
            ValidationMessages.Add(new ValidationMessage(messageType, message));
        }

        /// <summary>
        /// Appends in order and keeps duplicates, so the same ValidationMessage objects end up in
        /// both containers.
        /// </summary>
        public void Merge(ValidationContainer vc)
        {
            ValidationMessages.AddRange(vc.ValidationMessages);
        }
    }
}
