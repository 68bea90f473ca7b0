/*
 * Builds a Primary from a JSON token for PatientRegistrationMapper's nested Primary section; a
 * missing token is logged and gives null.
 */
using System;

using Newtonsoft.Json.Linq;

using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PrimaryMapper : ResponseMapperBase
    {
        public PrimaryMapper()
        {
        }

        public static Primary Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                Logger.Instance.Info("There is no Primary found.");
                return null;
            }

            // Names, CRM contact id and child relation are copied as strings; the birth date gets
            // DateTime.MinValue as its default argument.
            return new Primary
            {
                FirstName = GetStringFromJToken(t["FirstName"]),
                LastName = GetStringFromJToken(t["LastName"]),
                CRMContactId = GetStringFromJToken(t["CRMContactId"]),
                DateOfBirth = GetDateFromJToken(t["DateOfBirth"], DateTime.MinValue),
                ChildRelation = GetStringFromJToken(t["ChildRelation"]),
            };
        }
    }
}
