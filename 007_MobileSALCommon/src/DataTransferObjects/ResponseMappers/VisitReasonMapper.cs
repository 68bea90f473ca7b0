/*
 * Maps the "VisitReasons" array into VisitReason objects, renaming ReasonId to Id. MapList returns
 * an empty list when the array is missing or null, and otherwise applies Map per element, keeping
 * null entries for null elements.
 */
using System.Collections.Generic;
using System.Linq;
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class VisitReasonMapper : ResponseMapperBase
    {
        public static List<VisitReason> MapList(JObject o)
        {
            var visitReasons = new List<VisitReason>();
            var visitReasonsTokens = GetArrayFromJToken(o["VisitReasons"]);

            if (IsJTokenNull(visitReasonsTokens))
            {
                return visitReasons;
            }

            visitReasons.AddRange(visitReasonsTokens.Select(Map));

            return visitReasons;
        }

        public static VisitReason Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            // A missing ReasonId gives int.MinValue rather than 0, the same fallback that
            // StateMapper uses for StateId.
            return new VisitReason
                       {
                           Id = GetIntFromJToken(t["ReasonId"], int.MinValue),
                           Reason = GetStringFromJToken(t["Reason"])
                       };
        }

      
    }
}
