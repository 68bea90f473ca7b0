/*
 * Maps patient visit JSON into PatientVisit objects: two list readers take the "ActiveVisits" and
 * "PatientVisits" arrays, and a single reader takes the "PatientVisit" member. All three go
 * through the private MapData, which reads each field through the ResponseMapperBase helpers and
 * builds the nested Doctor and VideoProvider with their own mappers. A token judged null is logged
 * and mapped to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;
using Mobile.Util.Common.Logging;
using System.Web;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PatientVisitMapper : ResponseMapperBase
    {
        public PatientVisitMapper()
        {

        }

        /// <summary>
        /// Reads the "ActiveVisits" array and returns an empty list when the array is absent; null
        /// results from MapData are kept as null entries.
        /// </summary>
        public static List<PatientVisit> MapActiveVisitsList(JObject o)
        {
            var patientVistListResult = new List<PatientVisit>();
            var v = GetArrayFromJToken(o["ActiveVisits"]);
            if (IsJTokenNull(v))
                return patientVistListResult;
            patientVistListResult.AddRange(v.Select(MapData));
            return patientVistListResult;
        }

        /// <summary>
        /// Works the same way as MapActiveVisitsList, but reads the "PatientVisits" array.
        /// </summary>
        public static List<PatientVisit> MapRecenVisitsList(JObject o)
        {
            var recentVisitsListResult = new List<PatientVisit>();
            var v = GetArrayFromJToken(o["PatientVisits"]);
            if (IsJTokenNull(v))
                return recentVisitsListResult;
            recentVisitsListResult.AddRange(v.Select(MapData));
            return recentVisitsListResult;
        }

        /// <summary>
        /// Unlike the list readers, this has no check of its own: the looked-up token, possibly
        /// null, goes straight to MapData.
        /// </summary>
        public static PatientVisit Map(JObject o)
        {
            var t = o["PatientVisit"];
            return MapData(t);
        }

        private static PatientVisit MapData(JToken t)
        {
            // An Info log line is written for each token judged null, so a list with several null
            // elements logs once per element.
            if (IsJTokenNull(t))
            {
                Logger.Instance.Info("There is no patient visit found.");
                return null;
            }


            // The time fields are mixed: ExamRoomEntryTime is a DateTime that defaults to
            // DateTime.MinValue, while the requested, start and complete times stay as strings.
            // PatientAge is read as a short, and VisitVideoUsed as a nullable bool so that null
            // stays distinct from false. Doctor and VideoProvider are mapped from nested tokens by
            // their own mappers.
            var pv = new PatientVisit()
            {
                CanReconnectPatient = GetBoolFromJToken(t["CanReconnectPatient"], false),
                CanViewReceipt = GetBoolFromJToken(t["CanViewReceipt"], false),
                CanViewDischarge = GetBoolFromJToken(t["CanViewDischarge"], false),

                PatientVisitId = GetLongFromJToken(t["PatientVisitId"], 0L),
                PatientVisitIdEncrypted = GetStringFromJToken(t["PatientVisitIdEncrypted"]),
                PatientIdEncrypted = GetStringFromJToken(t["PatientIdEncrypted"]),
                PatientFullName = GetStringFromJToken(t["PatientFullName"]),
                DoctorIdEncrypted = GetStringFromJToken(t["DoctorIdEncrypted"]),
                PharmacyId = GetLongFromJToken(t["PharmacyId"], 0L),
                VisitDate = GetDateFromJToken(t["VisitDate"], DateTime.MinValue),
                VisitRequestedTime = GetStringFromJToken(t["VisitRequestedTime"]),
                ExamRoomEntryTime = GetDateFromJToken(t["ExamRoomEntryTime"], DateTime.MinValue),
                VisitStartTime = GetStringFromJToken(t["VisitStartTime"]),
                VisitCompleteTime = GetStringFromJToken(t["VisitCompleteTime"]),
                VisitReason = GetStringFromJToken(t["VisitReason"]),
                VisitStateId = GetIntFromJToken(t["VisitStateId"], 0),
                VisitState = GetStringFromJToken(t["VisitState"]),
                VisitNotes = GetStringFromJToken(t["VisitNotes"]),
                VisitPhoneNumber = GetStringFromJToken(t["VisitPhoneNumber"]),
                VisitWeight = GetIntFromJToken(t["VisitWeight"], 0),
                VisitVideoUsed = GetBoolFromJTokenNullable(t["VisitVideoUsed"]),
                VisitComplete = GetBoolFromJToken(t["VisitComplete"], false),
                VisitVideoSessionId = GetStringFromJToken(t["VisitVideoSessionId"]),
                DoctorCalled = GetBoolFromJToken(t["DoctorCalled"], false),
                VisitPhoneNumberExtension = GetStringFromJToken(t["VisitPhoneNumberExtension"]),
                VisitStatus = GetIntFromJToken(t["VisitStatus"], 0),
                Referral = GetStringFromJToken(t["Referral"]),
                DischargeNotes = GetStringFromJToken(t["DischargeNotes"]),
                ImpersonatedBy = GetIntFromJToken(t["ImpersonatedBy"], 0),
                Addendum = GetStringFromJToken(t["Addendum"]),
                SurveyIssued = GetBoolFromJToken(t["SurveyIssued"], false),
                NavigationToken = GetStringFromJToken(t["NavigationToken"]),
                DiagnosisId = GetIntFromJToken(t["DiagnosisId"], 0),
                Diagnosis = GetStringFromJToken(t["Diagnosis"]),
                DateOfBirth = GetDateFromJToken(t["DateOfBirth"], DateTime.MinValue),
                PatientAge = GetShortFromJToken(t["PatientAge"], 0),
                UserIdEncrypted = GetStringFromJToken(t["UserIdEncrypted"]),
                Doctor = DoctorMapper.Map(t["Doctor"]),
                VideoProvider = VideoProviderMapper.Map(t["VideoProvider"])
            };

            return pv;
        }



    }
}
