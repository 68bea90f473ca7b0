/*
 * Reads the "PatientVisitHistories" array into PatientVisitHistory objects, each holding an id and
 * a description.
 */
using System.Collections.Generic;
using System.Linq;

using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PatientVisitHistoryMapper : ResponseMapperBase
    {
        public PatientVisitHistoryMapper()
        {

        }

        public static List<PatientVisitHistory> MapList(JObject o)
        {
            var histories = new List<PatientVisitHistory>();
            var v = GetArrayFromJToken(o["PatientVisitHistories"]);
            // When the array is missing, the result is an empty list, not null.
            if (IsJTokenNull(v))
                return histories;
            // Elements that Map rejects are kept as null entries.
            histories.AddRange(v.Select(Map));
            return histories;
        }

        public static PatientVisitHistory Map(JToken t)
        {
            if (IsJTokenNull(t))
                return null;

            // The PatientHistoryId key fills PatientHistoryID, with 0 as the fallback id.
            var pvhistory = new PatientVisitHistory()
            {
                PatientHistoryID = GetLongFromJToken(t["PatientHistoryId"], 0L),
                Description = GetStringFromJToken(t["Description"])
            };
            return pvhistory;
        }

    }
}
