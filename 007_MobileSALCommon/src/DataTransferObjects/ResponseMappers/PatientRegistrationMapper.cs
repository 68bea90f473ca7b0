/*
 * Builds a PatientRegistration from the PatientRegistration property of a response object, using
 * AccountInfoMapper for the nested AccountInfo and PrimaryMapper for the nested Primary. Each
 * nested mapper checks its own token, so a registration can come back with AccountInfo or Primary
 * set to null while its own fields are filled. Each missing section writes its own info log.
 */
using System;

using Newtonsoft.Json.Linq;

using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PatientRegistrationMapper : ResponseMapperBase
    {
        public PatientRegistrationMapper()
        {
        }

        public static PatientRegistration Map(JObject o)
        {
            var patientRegistrationLabel = o["PatientRegistration"];
            if (IsJTokenNull(patientRegistrationLabel))
            {
                Logger.Instance.Info("There is no PatientRegistration found.");
                return null;
            }

            // Booleans default to false, the birth date to DateTime.MinValue, and the employer,
            // plan and relationship ids to long.MinValue. RelationshipTypeId is read from the JSON
            // key RelationshipId, so the key and the property name differ, and renaming either
            // side must keep that pairing.
            return new PatientRegistration
            {
                AccountId = GetStringFromJToken(patientRegistrationLabel["AccountId"]),
                AccountInfo = AccountInfoMapper.Map(patientRegistrationLabel["AccountInfo"]),
                FirstName = GetStringFromJToken(patientRegistrationLabel["FirstName"]),
                LastName = GetStringFromJToken(patientRegistrationLabel["LastName"]),
                Active = GetBoolFromJToken(patientRegistrationLabel["Active"], false),
                CRMContactId = GetStringFromJToken(patientRegistrationLabel["CRMContactId"]),
                DateOfBirth = GetDateFromJToken(patientRegistrationLabel["DateOfBirth"], DateTime.MinValue),
                EmployerId = GetLongFromJToken(patientRegistrationLabel["EmployerId"], long.MinValue),
                Gender = GetStringFromJToken(patientRegistrationLabel["Gender"]),
                InviteEmailAddress = GetStringFromJToken(patientRegistrationLabel["InviteEmailAddress"]),
                IsAccountHolder = GetBoolFromJToken(patientRegistrationLabel["IsAccountHolder"], false),
                PatientIdEncrypted = GetStringFromJToken(patientRegistrationLabel["PatientIdEncrypted"]),
                PlanId = GetLongFromJToken(patientRegistrationLabel["PlanId"], long.MinValue),
                RelationshipTypeId = GetLongFromJToken(patientRegistrationLabel["RelationshipId"], long.MinValue),
                Primary = PrimaryMapper.Map(patientRegistrationLabel["Primary"]),
                UserIdEncrypted = GetStringFromJToken(patientRegistrationLabel["UserIdEncrypted"])
            };
        }
    }
}
