/*
 * Converts a discharge token into a Discharge, reading scalar fields through the
 * ResponseMapperBase helpers and list fields with Newtonsoft's ToObject.
 */
using System;
using System.Collections.Generic;

using Mobile.VELTALOR.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class DischargeMapper : ResponseMapperBase
    {
        public DischargeMapper()
        {

        }

        public static Discharge Map(JToken t)
        {
            // A token rejected by IsJTokenNull gives null rather than an empty Discharge.
            if (IsJTokenNull(t))
                return null;

            // Two keys differ from their properties: DischargeNotes fills Notes, and
            // DischargeReferenceMaterials fills ReferenceMaterials. The two arrays are converted
            // into List<ReferenceDocument> and List<string>, and VisitDate falls back to
            // DateTime.MinValue.
            var discharge = new Discharge()
            {
                VisitId = GetLongFromJToken(t["VisitId"], 0L),
                VisitDate = GetDateFromJToken(t["VisitDate"], DateTime.MinValue),
                Diagnosis = GetStringFromJToken(t["Diagnosis"]),
                Notes = GetStringFromJToken(t["DischargeNotes"]),
                ReferenceMaterials = GetArrayFromJToken(t["DischargeReferenceMaterials"]).ToObject<List<ReferenceDocument>>(),
                DoctorFullName = GetStringFromJToken(t["DoctorFullName"]),
                PatientFullName = GetStringFromJToken(t["PatientFullName"]),
                Prescriptions = GetArrayFromJToken(t["Prescriptions"]).ToObject<List<string>>(),
                DefaultEmailAddress = GetStringFromJToken(t["DefaultEmailAddress"]),
                StateHasMedicalReleaseForm = GetBoolFromJToken(t["StateHasMedicalReleaseForm"], false)
            };

            return discharge;
        }
    }
}
