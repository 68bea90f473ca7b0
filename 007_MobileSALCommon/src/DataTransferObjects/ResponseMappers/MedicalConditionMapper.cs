/*
 * Builds a MedicalCondition from one JSON token by reading its two ids and its description by
 * name, and returns null when the token counts as null.
 */
using Newtonsoft.Json.Linq;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class MedicalConditionMapper : ResponseMapperBase
    {
        public MedicalConditionMapper()
        {

        }

        public static MedicalCondition Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            MedicalCondition o = new MedicalCondition();
            // Both id reads pass 0 as the helper's second argument.
            o.MedicalConditionId = GetLongFromJToken(t["MedicalConditionId"], 0);
            o.Description = GetStringFromJToken(t["Description"]);
            o.PatientMedicalConditionId = GetLongFromJToken(t["PatientMedicalConditionId"], 0);
            return o;
        }
    }
}
