/*
 * Builds JSON text for the event log service by hand with StringBuilder, wrapping a visit id and
 * an event member that holds a provider and a message.
 */
using System;

using System.Text;

using Newtonsoft.Json;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.RequestMappers
{
    public static class EventServiceLogRequestMapper
    {
        /// <summary>
        /// Opens the outer object, then writes the visit id member with a trailing comma and the
        /// Initialize member from BuildInitEventToLog, then closes the object; that comma is valid
        /// only because the Initialize member always follows it.
        /// </summary>
        public static String MapInit(String patientVisitIdEncrypted, String provider, String message)
        {
            var sb = new StringBuilder();

            sb.Append("{");
            sb.AppendFormat("\"PatientVisitIdEncrypted\":{0},", patientVisitIdEncrypted);
            sb.Append(BuildInitEventToLog(provider, message));
            sb.Append("}");

            return sb.ToString();
        }

        /// <summary>
        /// Returns a member fragment, not a whole object. With provider "P" and message null it
        /// yields "Initialize":{"Provider": "P","Message": ""}, which MapInit then wraps.
        /// </summary>
        private static String BuildInitEventToLog(String provider, String message)
        {
            var sb = new StringBuilder();

            sb.AppendFormat("\"Initialize\":");
            sb.Append("{");
            // Provider and message are quoted and escaped by Newtonsoft.Json; null is written as "".
            sb.AppendFormat("\"Provider\": {0},", JsonConvert.ToString(provider ?? string.Empty));
            sb.AppendFormat("\"Message\": {0}", JsonConvert.ToString(message ?? string.Empty));
            sb.Append("}");

            return sb.ToString();
        }


        /// <summary>
        /// Gives the same shape as BuildInitEventToLog, but the member name comes from eventToLog,
        /// so "SessionEnd" yields "SessionEnd":{"Provider": ...,"Message": ...}.
        /// </summary>
        private static String BuildEventToLog(String eventToLog, String provider, String message)
        {
            var sb = new StringBuilder();

            sb.AppendFormat("\"{0}\":", eventToLog);
            sb.Append("{");
            sb.AppendFormat("\"Provider\": {0},", JsonConvert.ToString(provider ?? string.Empty));
            sb.AppendFormat("\"Message\": {0}", JsonConvert.ToString(message ?? string.Empty));
            sb.Append("}");

            return sb.ToString();
        }

    }
}
