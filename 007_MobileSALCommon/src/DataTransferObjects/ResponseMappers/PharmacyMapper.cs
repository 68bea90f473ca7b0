/*
 * Turns the JSON array under "Pharmacies" into Pharmacy objects. MapList reads that array through
 * GetArrayFromJToken and returns an empty list when the key is missing or null. Otherwise it runs
 * Map on each element in order. Map returns null for a null element, so such entries stay in the
 * list as null items rather than being dropped. Map is public, so other code can also convert a
 * single pharmacy token.
 */
using System.Collections.Generic;
using System.Linq;
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PharmacyMapper : ResponseMapperBase
    {
        public static List<Pharmacy> MapList(JObject o)
        {
            var pharmacies = new List<Pharmacy>();
            // Throws InvalidCastException when "Pharmacies" is present but is not a JSON array,
            // for example an object or a string.
            var pharmaciesToken = GetArrayFromJToken(o["Pharmacies"]);

            if (IsJTokenNull(pharmaciesToken))
            {
                return pharmacies;
            }

            pharmacies.AddRange(pharmaciesToken.Select(Map));

            return pharmacies;
        }

        public static Pharmacy Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            // Missing or null numeric fields become 0 and missing or null string fields become
            // null. A value of the wrong JSON type, such as "Phone": "555", throws
            // InvalidCastException and aborts the whole list.
            return new Pharmacy
                       {
                           PharmacyID = GetLongFromJToken(t["PharmacyId"], 0),
                           NcpdpID = GetStringFromJToken(t["NcpdpId"]),
                           Address1 = GetStringFromJToken(t["Address1"]),
                           City = GetStringFromJToken(t["City"]),
                           PhoneNumber = GetStringFromJToken(t["PhoneNumber"]),
                           Phone = GetLongFromJToken(t["Phone"], 0),
                           FaxNumber = GetStringFromJToken(t["FaxNumber"]),
                           Fax = GetLongFromJToken(t["Fax"], 0),
                           Name = GetStringFromJToken(t["Name"]),
                           PharmacyType = GetIntFromJToken(t["PharmacyType"], 0),
                           PostalCode = GetStringFromJToken(t["PostalCode"]),
                           State = GetStringFromJToken(t["State"]),
                           PostalCode4 = GetStringFromJToken(t["PostalCode4"])
                       };
        }
    }
}
