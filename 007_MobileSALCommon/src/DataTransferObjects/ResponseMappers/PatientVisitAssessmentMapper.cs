/*
 * Reads the "PatientVisitAssessments" array of a response into a list of PatientVisitAssessment
 * objects, passing each element through Map.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PatientVisitAssessmentMapper : ResponseMapperBase
    {
        public PatientVisitAssessmentMapper()
        {

        }

        public static List<PatientVisitAssessment> MapList(JObject o)
        {
            var assessments = new List<PatientVisitAssessment>();
            var v = GetArrayFromJToken(o["PatientVisitAssessments"]);
            // An absent array yields an empty list, never null.
            if (IsJTokenNull(v))
                return assessments;
            // Any element that Map turns into null is still added, as a null entry.
            assessments.AddRange(v.Select(Map));
            return assessments;
        }

        public static PatientVisitAssessment Map(JToken t)
        {
            if (IsJTokenNull(t))
                return null;

            // The key PatientAssessmentId fills PatientAssessmentID. CreatedDate falls back to
            // DateTime.MinValue, while ModifiedDate stays null when absent.
            var pvassement = new PatientVisitAssessment()
            {
                PatientAssessmentID = GetLongFromJToken(t["PatientAssessmentId"], 0L),
                Description = GetStringFromJToken(t["Description"]),
                CreatedDate = GetDateFromJToken(t["CreatedDate"], DateTime.MinValue),
                ModifiedDate = GetDateFromJTokenNullable(t["ModifiedDate"], null),

            };

            return pvassement;
        }

    }
}
