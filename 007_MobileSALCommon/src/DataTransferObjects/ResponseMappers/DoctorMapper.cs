/*
 * Builds a Doctor from JSON, either from the "Doctor" member of a response object or from a token
 * nested elsewhere, such as inside a patient visit. The JObject overload only looks up that member
 * and hands it to the JToken overload, which does all the field reading.
 */
using System;
using System.Web;

using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class DoctorMapper : ResponseMapperBase
    {
        public DoctorMapper()
        {

        }

        public static Doctor Map(JObject o)
        {
            var t = o["Doctor"];
            return Map(t);
        }

        /// <summary>
        /// Returns null when IsJTokenNull rejects the token; PatientVisitMapper relies on this for
        /// a visit whose nested doctor token is null.
        /// </summary>
        public static Doctor Map(JToken t)
        {
            if (IsJTokenNull(t))
                return null;

            // Description is HTML-decoded, so "&lt;b&gt;" becomes "<b>". CreatedDate falls back to
            // DateTime.MinValue, while the four other dates are nullable with null as their
            // default, so an absent date stays distinct. The last long field reads a key whose
            // casing differs from its property.
            var doc = new Doctor
            {
                DoctorIdEncrypted = GetStringFromJToken(t["DoctorIdEncrypted"]),
                DoctorId = GetLongFromJToken(t["DoctorId"], 0L),
                FirstName = GetStringFromJToken(t["FirstName"]),
                MiddleName = GetStringFromJToken(t["MiddleName"]),
                LastName = GetStringFromJToken(t["LastName"]),
                Suffix = GetStringFromJToken(t["Suffix"]),
                Title = GetStringFromJToken(t["Title"]),
                Description = HttpUtility.HtmlDecode(GetStringFromJToken(t["Description"])),
                Image = GetStringFromJToken(t["Image"]),
                DEA = GetStringFromJToken(t["DEA"]),
                UPin = GetStringFromJToken(t["UPin"]),
                LicenseNumber = GetStringFromJToken(t["LicenseNumber"]),
                LicenseState = GetStringFromJToken(t["LicenseState"]),
                NPI = GetStringFromJToken(t["NPI"]),
                EffBeginDate = GetDateFromJTokenNullable(t["EffBeginDate"], null),
                EffEndDate = GetDateFromJTokenNullable(t["EffEndDate"], null),
                ModifiedDate = GetDateFromJTokenNullable(t["ModifiedDate"], null),
                CreatedDate = GetDateFromJToken(t["CreatedDate"], DateTime.MinValue),
                LastActivityDate = GetDateFromJTokenNullable(t["LastActivityDate"], null),
                SignatureImage = GetStringFromJToken(t["SignatureImage"]),
                ProfilePicture = GetStringFromJToken(t["ProfilePicture"]),
                PictureUrl = GetStringFromJToken(t["PictureUrl"]),
                UserIdEncrypted = GetStringFromJToken(t["UserIdEncrypted"]),
                NewCropDocID = GetLongFromJToken(t["NewCropDocId"], 0L)
            };

            return doc;
        }
    }
}
