/*
 * Maps one JSON token to a Medication by reading each field by name and adding a lowercased copy
 * of the description; a null token gives null.
 */
using Newtonsoft.Json.Linq;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class MedicationMapper : ResponseMapperBase
    {
        public MedicationMapper()
        {

        }

        public static Medication Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            Medication o = new Medication();
            o.MedicationId = GetLongFromJToken(t["MedicationId"], 0);
            o.Description = GetStringFromJToken(t["Description"]);
            o.Code = GetFloatFromJToken(t["Code"], 0);
            o.Dosage = GetStringFromJToken(t["Dosage"]);
            // Read with the nullable helper and no second argument, unlike the other id.
            o.MedicationFrequencyDirectionsId = GetLongFromJTokenNullable(t["MedicationFrequencyDirectionsId"]);
            o.IsCurrent = GetBoolFromJToken(t["IsCurrent"], true);
            // Must come after Description is set; for example "Aspirin" becomes "aspirin",
            // lowercased with the current culture's rules.
            o.CanonicalDescription = o.Description.ToLower();
            return o;
        }
    }
}
