/*
 * Builds a PatientContact from a JSON token: address, email, gender, phones with their ids, and
 * the encrypted patient and user ids. It is the only mapper here that returns null for a missing
 * token without writing a log entry.
 */
using Newtonsoft.Json.Linq;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PatientContactMapper : ResponseMapperBase
    {
        public PatientContactMapper()
        {
        }

        public static PatientContact Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }

            // All three ids use long.MinValue as the default argument, while
            // UpdateContactInfoRequest holds the same ids as nullable longs, so moving a contact
            // into that request means choosing how long.MinValue maps to null.
            return new PatientContact
            {
                AddressId = GetLongFromJToken(t["AddressId"], long.MinValue),
                Address1 = GetStringFromJToken(t["Address1"]),
                Address2 = GetStringFromJToken(t["Address2"]),
                City = GetStringFromJToken(t["City"]),
                State = GetStringFromJToken(t["State"]),
                ZipCode = GetStringFromJToken(t["ZipCode"]),
                EmailAddress = GetStringFromJToken(t["EmailAddress"]),
                Gender = GetStringFromJToken(t["Gender"]),
                HomePhone = GetStringFromJToken(t["HomePhone"]),
                HomePhoneId = GetLongFromJToken(t["HomePhoneId"], long.MinValue),
                MobilePhone = GetStringFromJToken(t["MobilePhone"]),
                MobilePhoneId = GetLongFromJToken(t["MobilePhoneId"], long.MinValue),
                PatientIdEncrypted = GetStringFromJToken(t["PatientIdEncrypted"]),
                UserIdEncrypted = GetStringFromJToken(t["UserIdEncrypted"])
            };
        }
    }

}
