/*
 * Maps the "DischargeReleaseNotes" array into ReleaseNote objects. MapList returns an empty list
 * when the array is missing or null, and otherwise applies Map to each element, keeping null
 * entries for null elements. Each note carries work or school details, excused days, restrictions,
 * a start date, a signature image URL and a PDF payload.
 */
using System.Collections.Generic;
using System.Linq;
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class ReleaseNoteMapper : ResponseMapperBase
    {
        public static List<ReleaseNote> MapList(JObject o)
        {
            var releaseNotes = new List<ReleaseNote>();
            var releaseNotesTokens = GetArrayFromJToken(o["DischargeReleaseNotes"]);

            if (IsJTokenNull(releaseNotesTokens))
            {
                return releaseNotes;
            }

            releaseNotes.AddRange(releaseNotesTokens.Select(Map));

            return releaseNotes;
        }

        public static ReleaseNote Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            // DaysExcused falls back to 0 when absent.
            return new ReleaseNote
                       {
                           WorkOrSchoolName = GetStringFromJToken(t["WorkOrSchoolName"]),
                           DaysExcused = GetIntFromJToken(t["DaysExcused"], 0),
                           Restrictions = GetStringFromJToken(t["Restrictions"]),
                           EffectiveBeginDate = GetDateFromJToken(t["EffectiveBeginDate"], System.DateTime.MinValue),
                           SignatureImageUrl = GetStringFromJToken(t["SignatureImageUrl"]),
                           Pdf = GetByteAryFromJToken(t["Pdf"])
                       };
        }
    }
}
