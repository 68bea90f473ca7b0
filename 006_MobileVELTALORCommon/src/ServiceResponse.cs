using System;
using System.Collections.Generic;
using System.Globalization;

namespace Mobile.VELTALOR.Common
{
    /// <summary>
    /// Base of every service reply: successful when the reply carried no messages.
    /// </summary>
    public class ServiceResponse
    {
        public ServiceResponse()
        {
            Messages = new List<ResponseMessage>();
        }

        public bool Successful { get; set; }

        public List<ResponseMessage> Messages { get; set; }

        public void AddMessage(string code, List<string> associatedValues = null, bool isError = true, List<string> messages = null)
        {
            Messages.Add(new ResponseMessage { Code = code, AssociatedValues = associatedValues, IsError = isError, Messages = messages });
        }

        /// <summary>
        /// The date carried by the first message's first associated value (for example the start
        /// date of a "ben_future" reply), or null when there is none or it is not a date.
        /// </summary>
        public DateTime? ParseAssociatedValueDateTime()
        {
            if (Messages == null || Messages.Count == 0 || Messages[0].AssociatedValues == null || Messages[0].AssociatedValues.Count == 0)
            {
                return null;
            }

            DateTime date;
            if (DateTime.TryParse(Messages[0].AssociatedValues[0], CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }

            return null;
        }
    }

    /// <summary>
    /// One message of a service reply: a code, the values it refers to and its texts.
    /// </summary>
    public class ResponseMessage
    {
        public string Code { get; set; }

        public bool IsError { get; set; }

        public List<string> AssociatedValues { get; set; }

        public List<string> Messages { get; set; }
    }
}
