/*
 * Maps the "Patients" array of a response into a list of Patient objects by calling Map once per
 * element; the same Map also handles a single patient token.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PatientMapper : ResponseMapperBase
    {
        public PatientMapper()
        {

        }

        public static List<Patient> MapList(JObject o)
        {
            var patientList = new List<Patient>();
            var v = GetArrayFromJToken(o["Patients"]);
            // A missing or null array gives an empty list rather than null.
            if (IsJTokenNull(v))
                return patientList;
            // Elements that IsJTokenNull rejects come back from Map as null and are added as null
            // entries, so the list count always equals the array length.
            patientList.AddRange(v.Select(Map));
            return patientList;
        }

        public static Patient Map(JToken t)
        {
            if (IsJTokenNull(t))
                return null;
            // StateId defaults to int.MinValue rather than 0. The three HasPatient flags are
            // nullable bools, so null stays distinct from false.
            var patient = new Patient
            {
                PatientIdEncrypted = GetStringFromJToken(t["PatientIdEncrypted"]),
                FirstName = GetStringFromJToken(t["FirstName"]),
                LastName = GetStringFromJToken(t["LastName"]),
                StateId = GetIntFromJToken(t["StateId"], int.MinValue),
                WeightRequired = GetBoolFromJToken(t["WeightRequired"], false),
                HasRegistered = GetBoolFromJToken(t["HasRegistered"], false),
                HasAddress = GetBoolFromJToken(t["HasAddress"], false),
                HasPatientAllergies = GetBoolFromJTokenNullable(t["HasPatientAllergies"]),
                HasPatientMedicalConditions = GetBoolFromJTokenNullable(t["HasPatientMedicalConditions"]),
                HasPatientMedications = GetBoolFromJTokenNullable(t["HasPatientMedications"]),
                DateOfBirth = GetDateFromJToken(t["DateOfBirth"], DateTime.MinValue),
                RelationshipId = GetLongFromJToken(t["RelationshipId"], 0L),
                Relationship = GetStringFromJToken(t["Relationship"])
            };
            return patient;
        }
    }
}
