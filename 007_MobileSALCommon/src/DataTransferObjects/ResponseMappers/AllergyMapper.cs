/*
 * Turns one JSON token into an Allergy by reading each field by name through ResponseMapperBase
 * helpers; a token that counts as null yields null instead of an object.
 */
using Newtonsoft.Json.Linq;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class AllergyMapper : ResponseMapperBase
    {
        public AllergyMapper()
        {

        }

        public static Allergy Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }

            // The two id fields are read with 0 as the helper's second argument, while IsCurrent
            // is read with true.
            var allergy = new Allergy
            {
                AllergyId = GetLongFromJToken(t["AllergyId"], 0),
                Description = GetStringFromJToken(t["Description"]),
                PatientAllergyId = GetLongFromJToken(t["PatientAllergyId"], 0),
                Reaction = GetStringFromJToken(t["Reaction"]),
                IsCurrent = GetBoolFromJToken(t["IsCurrent"], true)
            };
            return allergy;
        }
    }

}
