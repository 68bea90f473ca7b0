using System;

using System.Text;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.RequestMappers
{
    public static class EventServiceLogRequestMapper
    {
        public static String MapInit(String patientVisitIdEncrypted, String provider, String message)
        {
            var sb = new StringBuilder();

            sb.Append("{");
            // The id is written without quotes, so the caller must pass it already quoted or as a
            // JSON number; a bare string here yields invalid JSON.
            sb.AppendFormat("\"PatientVisitIdEncrypted\":{0},", patientVisitIdEncrypted);
            sb.Append(BuildInitEventToLog(provider, message));
            sb.Append("}");

            return sb.ToString();
        }

        private static String BuildInitEventToLog(String provider, String message)
        {
            var sb = new StringBuilder();

            sb.AppendFormat("\"Initialize\":");
            sb.Append("{");
            // Provider and message are escaped before being placed between quotes.
            sb.AppendFormat("\"Provider\": \"{0}\",", EscapeJson(provider));
            sb.AppendFormat("\"Message\": \"{0}\"", EscapeJson(message));
            sb.Append("}");

            return sb.ToString();
        }

        private static String EscapeJson(String value)
        {
            if (value == null)
            {
                return null;
            }

            var sb = new StringBuilder();
            foreach (var c in value)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }

            return sb.ToString();
        }


        /// <summary>
        /// Same shape as the Initialize block, but with the event name as the key, e.g.
        /// "SessionStart": { ... }.
        /// </summary>
        private static String BuildEventToLog(String eventToLog, String provider, String message)
        {
            var sb = new StringBuilder();

            sb.AppendFormat("\"{0}\":", eventToLog);
            sb.Append("{");
            sb.AppendFormat("\"Provider\": \"{0}\",", EscapeJson(provider));
            sb.AppendFormat("\"Message\": \"{0}\"", EscapeJson(message));
            sb.Append("}");

            return sb.ToString();
        }

    }
}
