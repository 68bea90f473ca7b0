/*
 * Sends registration requests to the server and turns its JSON replies into response objects. Each
 * public method builds a request object, serializes it with Json.NET and posts it through a new
 * RESTProvider. The address comes from ServiceConfiguration at call time, and the reply text is
 * handed to a parsing method. The parsers read fields with JObject, copy server messages through
 * the inherited ParseErrorMessages, and mark the response successful only when no message was
 * added. A parse failure is logged and replaced by a fresh failed response, while exceptions from
 * PostAsync are not caught here and reach the caller.
 */
using System;
using Mobile.SAL.Common.REST;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.Util.Common;
using Mobile.Util.Common.Logging;
using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.DataTransferObjects.ResponseMappers;
using Mobile.SAL.Common.DataTransferObjects.Request;


namespace Mobile.SAL.Common.ServiceAccess
{
    public class RegistrationService : AService
    {
        /// <summary>
        /// Posts to the relationship lookup address with no request body and hands the raw reply to
        /// ValidatePatientRelationshipsResponse, so a malformed reply comes back as a failed
        /// response rather than an exception.
        /// </summary>
        async public Task<PatientRelationshipsResponse> GetPatientRelationships()
        {
            RESTProvider restProvider = new RESTProvider();
            string result = await restProvider.PostAsync(ServiceConfiguration.LookupPatientRelationships);

            PatientRelationshipsResponse patientRelationshipsResponse = ValidatePatientRelationshipsResponse(result);
            return patientRelationshipsResponse;
        }

        /// <summary>
        /// Copies the eight arguments unchanged into a PatientRegistrationRequest; nothing is
        /// checked here, so null names or a null primaryDob are serialized as they are.
        /// </summary>
        async public Task<PatientRegistrationResponse> CheckEligibility(DateTime dob, string first, string last, string registrationCode, 
            long relationshipTypeId, string primaryFirst, string primaryLast, DateTime? primaryDob)
        {
            // build request
            PatientRegistrationRequest request = new PatientRegistrationRequest();
            request.DateOfBirth = dob;
            request.FirstName = first;
            request.LastName = last;
            request.RegistrationCode = registrationCode;
            request.RelationshipTypeId = relationshipTypeId;
            request.PrimaryFirstName = primaryFirst;
            request.PrimaryLastName = primaryLast;
            request.PrimaryDateOfBirth = primaryDob;

            // serialize
            string jsonResult = JsonConvert.SerializeObject(request);

            // get dto
            RESTProvider restProvider = new RESTProvider();
            // The address is built when this line runs, so it follows whatever server environment
            // is current at that moment.
            string result = await restProvider.PostAsync(ServiceConfiguration.RegistrationCheckEligibility, jsonResult);

            // validate result
            PatientRegistrationResponse patientRegistrationResponse = ValidatePatientRegistrationResponse(result);
            return patientRegistrationResponse;
        }

        /// <summary>
        /// registration, registration.AccountInfo and registration.Primary are all dereferenced
        /// while the request is built, so a null in any of them throws NullReferenceException
        /// before anything is sent.
        /// </summary>
        async public Task<UserAccountResponse> AddUser(string email, string username, string password, string confirmPassword, PatientRegistration registration, string appVersion)
        {
            // build request
            AddUserRequest request = new AddUserRequest();
            // Both agreement flags are set true on every call; no argument controls them.
            request.AgreeToHipaa = true;
            request.AgreeToTermsOfUse = true;
            request.CrmAccountId = registration.AccountInfo.CrmAccountId;
            request.CrmClassId = registration.AccountInfo.CrmClassId;
            request.CRMContactId = registration.CRMContactId;
            request.DateOfBirth = registration.DateOfBirth;
            request.EmailAddress = email;
            request.EmployerId = registration.EmployerId;
            request.FirstName = registration.FirstName;
            request.LastName = registration.LastName;
            request.PlanId = registration.PlanId;
            request.RelationshipTypeId = registration.RelationshipTypeId;
            request.UserName = username;
            request.Password = password;
            request.ConfirmPassword = confirmPassword;
            // Describes the device from Android build properties; for example manufacturer M and
            // model X1 give the text "Android: M X1".
            request.DeviceType = string.Format("Android: {0} {1}", global::Android.OS.Build.Manufacturer, global::Android.OS.Build.Model);
            request.OsVersion = global::Android.OS.Build.VERSION.Release;
            request.AppVersion = appVersion;

            // The Primary fields are read from registration.Primary, which must be non-null at
            // this point.
            request.PrimaryFirstName = registration.Primary.FirstName;
            request.PrimaryLastName = registration.Primary.LastName;
            request.PrimaryDateOfBirth = registration.Primary.DateOfBirth;
            request.PrimaryCRMContactId = registration.Primary.CRMContactId;

            // serialize
            string jsonResult = JsonConvert.SerializeObject(request);

            // get dto
            RESTProvider restProvider = new RESTProvider();
            string result = await restProvider.PostAsync(ServiceConfiguration.RegistrationAddUser, jsonResult);

            // validate result
            UserAccountResponse response = ValidateLoginResponse(result, username);
            return response;
        }



        /// <summary>
        /// Parses the relationship lookup reply without throwing, since any exception during
        /// parsing is caught and turned into a failed response.
        /// </summary>
        private PatientRelationshipsResponse ValidatePatientRelationshipsResponse(string response)
        {
            PatientRelationshipsResponse patientRelationshipsResponse = new PatientRelationshipsResponse();

            try
            {
                Logger.Instance.Debug("Patient relationship response: {0}", response);

                // JObject.Parse throws on text that is not a JSON object, such as an array, which
                // sends control to the catch block.
                JObject baseElement = JObject.Parse(response);

                // A reply without RelationshipTypes leaves that property unassigned rather than
                // failing.
                JToken element = baseElement["RelationshipTypes"];
                if (element != null)
                {
                    patientRelationshipsResponse.RelationshipTypes = element.ToObject<List<Relationship>>();
                }

                ParseErrorMessages(patientRelationshipsResponse, baseElement);
                // Success depends only on messages: zero messages gives true, one or more gives
                // false, even when RelationshipTypes was filled.
                patientRelationshipsResponse.Successful = (patientRelationshipsResponse.Messages.Count < 1) ? true : false;

                return patientRelationshipsResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to parse patient relationship response");
                // A new object is returned so any fields already copied from a partly parsed reply
                // are dropped; its only message is ParseResponseException.
                PatientRelationshipsResponse pR = new PatientRelationshipsResponse() { Successful = false };
                pR.AddMessage(ParseResponseException, null, true);
                return pR;
            }
        }

        /// <summary>
        /// Parses the eligibility reply by reading each top-level field through the inherited token
        /// helpers and the response mappers, all given the same root object.
        /// </summary>
        private PatientRegistrationResponse ValidatePatientRegistrationResponse(string response)
        {
            PatientRegistrationResponse patientRegistrationResponse = new PatientRegistrationResponse();

            try
            {
                Logger.Instance.Debug("Patient registration: {0}", response);

                JObject baseElement = JObject.Parse(response);

                patientRegistrationResponse.CheckForPrimary = GetBoolFromJToken(baseElement["CheckForPrimary"]);
                patientRegistrationResponse.Code = GetStringFromJToken(baseElement["Code"]);
                patientRegistrationResponse.EligibilityStatus = EligibilityStatusMapper.Map(baseElement);
                patientRegistrationResponse.HipaaUrl = GetStringFromJToken(baseElement["HipaaUrl"]);
                patientRegistrationResponse.TermsAndConditionsUrl = GetStringFromJToken(baseElement["TermsAndConditionsUrl"]);
                patientRegistrationResponse.IsEmailInvite = GetBoolFromJToken(baseElement["IsEmailInvite"]);
                patientRegistrationResponse.IsPrimary = GetBoolFromJToken(baseElement["IsPrimary"]);
                patientRegistrationResponse.PatientIdEncrypted = GetStringFromJToken(baseElement["PatientIdEncrypted"]);
                patientRegistrationResponse.PatientRegistration = PatientRegistrationMapper.Map(baseElement);
                patientRegistrationResponse.PlanInfo = PlanInfoMapper.Map(baseElement);

                // SecurityQuestions is filled only when the key exists; otherwise it stays
                // unassigned.
                JToken element = baseElement["SecurityQuestions"];
                if (element != null)
                {
                    patientRegistrationResponse.SecurityQuestions = element.ToObject<List<SecurityQuestion>>();
                }

                ParseErrorMessages(patientRegistrationResponse, baseElement);
                // Same rule as the relationship parser: successful exactly when ParseErrorMessages
                // added no message.
                patientRegistrationResponse.Successful = (patientRegistrationResponse.Messages.Count < 1) ? true : false;

                return patientRegistrationResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to parse patient registration response");
                // Replaces the partly filled response with a fresh failed one carrying only
                // ParseResponseException.
                PatientRegistrationResponse pR = new PatientRegistrationResponse() { Successful = false };
                pR.AddMessage(ParseResponseException, null, true);
                return pR;
            }
        }
    }
}
