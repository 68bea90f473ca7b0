/*
 * Reads the "PatientVisitPlans" array into PatientVisitPlan objects, each holding a plan id and a
 * description.
 */
using System.Collections.Generic;
using System.Linq;

using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PatientVisitPlanMapper : ResponseMapperBase
    {
        public PatientVisitPlanMapper()
        {

        }
        public static List<PatientVisitPlan> MapList(JObject o)
        {
            var plans = new List<PatientVisitPlan>();
            var v = GetArrayFromJToken(o["PatientVisitPlans"]);
            // An absent array gives an empty list.
            if (IsJTokenNull(v))
                return plans;
            // Null elements become null entries through Map.
            plans.AddRange(v.Select(Map));
            return plans;
        }

        public static PatientVisitPlan Map(JToken t)
        {
            if (IsJTokenNull(t))
                return null;

            // The PatientPlanId key fills PatientPlanID and falls back to 0.
            var pvPlan = new PatientVisitPlan()
            {
                PatientPlanID = GetLongFromJToken(t["PatientPlanId"], 0L),
                Description = GetStringFromJToken(t["Description"])
            };
            return pvPlan;
        }
    }
}
