/*
 * Wraps the patient-detail, contact-info, security-question and dependent endpoints of a REST back
 * end. Each public method fills a request object, serializes it with Json.NET, posts it through a
 * new RESTProvider to an endpoint from ServiceConfiguration with the inherited AuthToken, and
 * passes the raw reply string to a matching private Validate method. Each Validate method parses
 * the JSON, maps any payload, collects server errors through the inherited ParseErrorMessages, and
 * marks the result successful only when no messages were gathered. Any exception while parsing is
 * logged and turned into a failed response carrying ParseResponseException. The medical-details
 * reply is further split by the Parse helpers, which each return an empty list when their array is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mobile.SAL.Common.REST;
using Mobile.Util.Common.Logging;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Newtonsoft.Json;
using Mobile.SAL.Common.DataTransferObjects.Request;
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;
using Mobile.SAL.Common.DataTransferObjects.ResponseMappers;
using System.Reflection;
using System.Threading.Tasks;

namespace Mobile.SAL.Common.ServiceAccess
{
	/// <summary>
	/// Holds no state of its own beyond what the base class keeps; a RESTProvider is created per
	/// call, so calls do not share a connection object here.
	/// </summary>
	public class PatientDetailService : AAuthenticateService
	{
		/// <summary>
		/// The credentials are only handed to the base class, which supplies the AuthToken used by
		/// every request below.
		/// </summary>
		public PatientDetailService (String userName, String password)
			: base(userName, password)
		{
		}

		public async Task<PatientContactInfoResponse> ContactInfo (String patientIdEncrypted)
		{
			var request = new PatientDetailsRequest ();
			request.PatientIdEncrypted = patientIdEncrypted;

			var requestString = JsonConvert.SerializeObject (request);

			var rp = new RESTProvider ();

			// Only the parsing in the Validate methods sits inside a try block, so an exception
			// thrown by PostAsync itself reaches the caller of this method rather than becoming a
			// failed response.
			var response = await rp.PostAsync (ServiceConfiguration.PatientDetailContactInfo, requestString, this.AuthToken,true);

			var validatedResponse = ValidatePatientContactInfoResponse (response);

			return validatedResponse;
		}

		/// <summary>
		/// Copies the contact fields one by one onto the update request and returns the contact as
		/// echoed back in the reply.
		/// </summary>
		public async Task<PatientContactInfoResponse> UpdateContactInfo (PatientContact patient)
		{
			var request = new UpdateContactInfoRequest ();
			request.Address1 = patient.Address1;
			request.Address2 = patient.Address2;
			request.City = patient.City;
			request.EmailAddress = patient.EmailAddress;
			request.Gender = patient.Gender;
			request.HomePhone = patient.HomePhone;
			request.MobilePhone = patient.MobilePhone;
			request.PatientIdEncrypted = patient.PatientIdEncrypted;
			request.State = patient.State;
			request.UserIdEncrypted = patient.UserIdEncrypted;
			request.ZipCode = patient.ZipCode;

			// An id of zero or below becomes null, so it is serialized as JSON null rather than as
			// a number; for example AddressId 0 or -1 is sent as null, while 42 is sent as 42. The
			// two phone ids below follow the same rule.
			if (patient.AddressId <= 0L) {
				request.AddressId = null;
			} else {
				request.AddressId = patient.AddressId;
			}

			if (patient.HomePhoneId <= 0L) {
				request.HomePhoneId = null;
			} else {
				request.HomePhoneId = patient.HomePhoneId;
			}

			if (patient.MobilePhoneId <= 0L) {
				request.MobilePhoneId = null;
			} else {
				request.MobilePhoneId = patient.MobilePhoneId;
			}

			var requestString = JsonConvert.SerializeObject (request);
			 
			var rp = new RESTProvider ();

			var response = await rp.PostAsync (ServiceConfiguration.PatientDetailUpdateContactInfo, requestString, this.AuthToken,true);

			var validateResponse = ValidateUpdateContactInfoResponse (response);

			return validateResponse;
		}

		/// <summary>
		/// Fetches both the patient's own medical lists and the lookup lists; see
		/// ValidatePatientDetailsResponse for how the reply is split up.
		/// </summary>
		public async Task<PatientDetailsResponse> Details (String patientIdEncrypted)
		{
			var request = new PatientDetailsRequest ();
			request.PatientIdEncrypted = patientIdEncrypted;

			var requestString = JsonConvert.SerializeObject (request);

			var rp = new RESTProvider ();

			var response = await rp.PostAsync (ServiceConfiguration.PatientDetailMedicalDetails, requestString, this.AuthToken,true);

			var validatedResponse = ValidatePatientDetailsResponse (response);

			return validatedResponse;
		}

		public async Task<PatientDetailsResponse> Update (String patientIdEncrypted, Boolean hasMedications, Boolean hasMedicationAllergies, Boolean hasMedicalConditions,
			List<Medication> meds, List<Allergy> allergies, List<MedicalCondition> conditions, List<SocialHistoryQuestion> socialHistory = null)
		{
			// A false flag replaces the passed list with an empty one, so hasMedications false
			// with three meds sends an empty array. A true flag passes the list on unchanged,
			// including null.
			var medList = hasMedications ? meds : new List<Medication> ();
			var allergyList = hasMedicationAllergies ? allergies : new List<Allergy> ();
			var conditionList = hasMedicalConditions ? conditions : new List<MedicalCondition> ();
			// Stays null when no social history is given, so the request then carries a null
			// SocialHistory.
			SocialHistory socialHistoryRequest = null;

			if (socialHistory != null) {
				socialHistoryRequest = new SocialHistory ();
				foreach (var item in socialHistory) {
					// Each question's key is looked up as a public instance property name on
					// SocialHistory; keys with no such property, or whose property has no setter,
					// are skipped without notice. If two questions share a key, the later one's
					// value wins.
					var propInfo = socialHistoryRequest.GetType().GetProperty(item.KVP.Key, BindingFlags.Public|BindingFlags.Instance);

					if ((null != propInfo) && propInfo.CanWrite) {
						// The string value is assigned as is, with no type conversion.
						propInfo.SetValue(socialHistoryRequest, item.KVP.Value, null);
					}
				}
			}

			var request = new PatientDetailsUpdateRequest ();
			request.PatientIdEncrypted = patientIdEncrypted;
			request.PatientMedications = medList;
			request.PatientAllergies = allergyList;
			request.PatientMedicalConditions = conditionList;
			request.SocialHistory = socialHistoryRequest;

			var requestString = JsonConvert.SerializeObject (request);

			var rp = new RESTProvider ();

			var response = await rp.PostAsync (ServiceConfiguration.PatientDetailUpdateMedicalDetails, requestString, this.AuthToken,true);

			var validatedResponse = ValidatePatientDetailsUpdateResponse (response);

			return validatedResponse;
		}

		public async Task<ServiceResponse> UpdateSecurityQuestions (List<UserSecurityQuestion> questions)
		{
			var request = new UpdateSecurityQuestionRequest ();
			request.UserSecurityQuestions = questions;

			var requestString = JsonConvert.SerializeObject (request);

			var rp = new RESTProvider ();

			var response = await rp.PostAsync (ServiceConfiguration.UpdateUserSecurityQuestions, requestString, this.AuthToken, true);

			var validatedResponse = ValidateUpdateSecurityQuestionsResponse (response);

			return validatedResponse;
		}

		public async Task<AddDependentResponse> AddDependent (string firstName, string lastName, long relationshipTypeId, string gender, DateTime dob)
		{
			var request = new AddDependentRequest ();
			request.FirstName = firstName;
			request.LastName = lastName;
			request.Gender = gender;
			request.DateOfBirth = dob;
			request.RelationshipTypeId = relationshipTypeId;

			var requestString = JsonConvert.SerializeObject (request);

			var rp = new RESTProvider ();

			var response = await rp.PostAsync (ServiceConfiguration.RegistrationAddDependent, requestString, this.AuthToken,true);

			var validatedResponse = ValidateAddDependentResponse (response);

			return validatedResponse;
		}

		public async Task<ServiceResponse> InviteAdultDependent (String email, String patientIdEncrypted)
		{
			var request = new InviteAdultDependentRequest ();
			request.EmailAddress = email;
			request.PatientIdEncrypted = patientIdEncrypted;

			var requestString = JsonConvert.SerializeObject (request);

			var rp = new RESTProvider ();

            var response = await rp.PostAsync(ServiceConfiguration.RegistrationInviteAdultDependent, requestString, this.AuthToken, true);

			var validatedResponse = ValidateInviteAdultDependentResponse (response);

			return validatedResponse;

		}

		/// <summary>
		/// Returns the patient list from the reply, mapped the same way as after adding a
		/// dependent.
		/// </summary>
		public async Task<DeleteDependentResponse> DeleteDependent (String patientIdEncrypted)
		{
			var request = new DeleteDependentRequest ();
			request.PatientIdEncrypted = patientIdEncrypted;

			var requestString = JsonConvert.SerializeObject (request);

			var rp = new RESTProvider ();

			var response = await rp.PostAsync (ServiceConfiguration.RegistrationDeleteDependent, requestString, this.AuthToken, true);

			var validatedResponse = ValidateDeleteDependentResponse (response);
			
			return validatedResponse;
		}

		private DeleteDependentResponse ValidateDeleteDependentResponse (String response)
		{
			var serviceResponse = new DeleteDependentResponse ();

			try {
				// The full raw reply is written to the debug log before parsing.
				Logger.Instance.Debug ("Delete dependent response: {0}", response);

				var json = JObject.Parse (response);
				// The patient list is mapped before the error messages are read, so a reply with
				// errors can still carry patients on the returned object.
				serviceResponse.Patients = PatientMapper.MapList (json);

				ParseErrorMessages (serviceResponse, json);

				// Success means no messages at all; one message from the server gives Successful
				// false even when the patient list was mapped.
				serviceResponse.Successful = serviceResponse.Messages.Count < 1;

				return serviceResponse;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Failed to parse delete dependent response");

				// A new object is built instead of reusing serviceResponse, so anything mapped
				// before the exception, such as Patients, is dropped from the failed result.
				var errorReponse = new DeleteDependentResponse { Successful = false };
				errorReponse.AddMessage (ParseResponseException, null, true);
				return errorReponse;
			}        
		}

		/// <summary>
		/// Only error messages are read from the reply; it carries no payload for the caller.
		/// </summary>
		private ServiceResponse ValidateInviteAdultDependentResponse (String response)
		{
			var serviceResponse = new ServiceResponse ();

			try {
				Logger.Instance.Debug ("Invite adult dependent response: {0}", response);

				var json = JObject.Parse (response);

				ParseErrorMessages (serviceResponse, json);

				serviceResponse.Successful = serviceResponse.Messages.Count < 1;

				return serviceResponse;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Failed to parse invite adult dependent response");

				var errorReponse = new ServiceResponse { Successful = false };
				errorReponse.AddMessage (ParseResponseException, null, true);
				return errorReponse;
			}    
		}

		private AddDependentResponse ValidateAddDependentResponse (string response)
		{
			var serviceResponse = new AddDependentResponse ();

			try {
				Logger.Instance.Debug ("Add dependent response: {0}", response);

				var json = JObject.Parse (response);
				serviceResponse.Patients = PatientMapper.MapList (json);

				ParseErrorMessages (serviceResponse, json);

				serviceResponse.Successful = serviceResponse.Messages.Count < 1;

				return serviceResponse;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Failed to parse add dependent response");

				var errorReponse = new AddDependentResponse { Successful = false };
				errorReponse.AddMessage (ParseResponseException, null, true);
				return errorReponse;
			}        
		}

		private ServiceResponse ValidateUpdateSecurityQuestionsResponse (String response)
		{
			var serviceResponse = new ServiceResponse ();

			try {
				Logger.Instance.Debug ("Update security questions response: {0}", response);

				var json = JObject.Parse (response);

				ParseErrorMessages (serviceResponse, json);

				serviceResponse.Successful = serviceResponse.Messages.Count < 1;

				return serviceResponse;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Failed to parse update security question response");

				var errorReponse = new ServiceResponse { Successful = false };
				errorReponse.AddMessage (ParseResponseException, null, true);
				return errorReponse;
			}
		}

		private PatientContactInfoResponse ValidatePatientContactInfoResponse (String response)
		{
			var serviceResponse = new PatientContactInfoResponse ();

			try {
				Logger.Instance.Debug ("Patient contact info response: {0}", response);

				var json = JObject.Parse (response);

				// If the reply has no PatientContact key the indexer yields null, and that null is
				// passed to the mapper as is.
				serviceResponse.PatientContact = PatientContactMapper.Map (json["PatientContact"]);

				ParseErrorMessages (serviceResponse, json);

				serviceResponse.Successful = serviceResponse.Messages.Count < 1;

				return serviceResponse;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Failed to get patient contact info");

				var errorReponse = new PatientContactInfoResponse { Successful = false };
				errorReponse.AddMessage (ParseResponseException, null, true);
				return errorReponse;
			}
		}

		/// <summary>
		/// Parses the reply exactly as ValidatePatientContactInfoResponse does; only the log texts
		/// differ.
		/// </summary>
		private PatientContactInfoResponse ValidateUpdateContactInfoResponse (String response)
		{
			var serviceResponse = new PatientContactInfoResponse ();

			try {
				Logger.Instance.Debug ("Patient contact info update response: {0}", response);

				var json = JObject.Parse (response);

				serviceResponse.PatientContact = PatientContactMapper.Map (json["PatientContact"]);

				ParseErrorMessages (serviceResponse, json);

				serviceResponse.Successful = serviceResponse.Messages.Count < 1;

				return serviceResponse;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Failed to update patient contact info");

				var errorReponse = new PatientContactInfoResponse { Successful = false };
				errorReponse.AddMessage (ParseResponseException, null, true);
				return errorReponse;
			}
		}

		private PatientDetailsResponse ValidatePatientDetailsResponse (String response)
		{
			var serviceResponse = new PatientDetailsResponse ();

			try {
				Logger.Instance.Debug ("Patient medical details response: {0}", response);

				var json = JObject.Parse (response);

				// A missing key leaves each flag false.
				serviceResponse.HasPatientMedications = GetBoolFromJToken (json["HasPatientMedications"], false);
				serviceResponse.HasPatientAllergies = GetBoolFromJToken (json["HasPatientAllergies"], false);
				serviceResponse.HasPatientMedicalConditions = GetBoolFromJToken (json["HasPatientMedicalConditions"], false);

				// The lookup lists (Allergies, MedicalConditions) and the patient's own lists
				// (PatientAllergies, PatientMedicalConditions) come from separate keys but go
				// through the same mappers.
				serviceResponse.Allergies = ParseAllergies (json);
				serviceResponse.MedicalConditions = ParseMedicalConditions (json);
				serviceResponse.PatientAllergies = ParsePatientAllergies (json);
				serviceResponse.PatientMedicalConditions = ParsePatientMedicalConditions (json);
				serviceResponse.PatientMedications = ParsePatientMedications (json);

				var freq = json["MedicationFrequencyDirectionsLookups"];
				// Only checks for an absent key; when it is absent MedicationFrequencies is left
				// at its default.
				if (freq != null) {
					serviceResponse.MedicationFrequencies = freq.ToObject<List<MedicationFrequency>> ();
				}
				var sh = json["SocialHistory"];
				// The social history block is expanded into a fixed list of six key/value
				// questions in this order; if a caller sends the list back to Update, each key is
				// used there as a property name.
				if (!IsJTokenNull(sh)) {
					serviceResponse.SocialHistory = new List<SocialHistoryQuestion> ();
					// A sub-key missing from the block still produces a question; its value is
					// whatever GetStringFromJToken returns for a missing token.
					serviceResponse.SocialHistory.Add( new SocialHistoryQuestion{KVP = new KeyValuePair<string, string>("AlcoholUse", GetStringFromJToken(sh["AlcoholUse"]))});
					serviceResponse.SocialHistory.Add( new SocialHistoryQuestion{KVP = new KeyValuePair<string, string>("DrugUse", GetStringFromJToken(sh["DrugUse"]))});
					serviceResponse.SocialHistory.Add( new SocialHistoryQuestion{KVP = new KeyValuePair<string, string>("TobaccoUse", GetStringFromJToken(sh["TobaccoUse"]))});
					serviceResponse.SocialHistory.Add( new SocialHistoryQuestion{KVP = new KeyValuePair<string, string>("ImmunizationsUpToDate", GetStringFromJToken(sh["ImmunizationsUpToDate"]))});
					serviceResponse.SocialHistory.Add( new SocialHistoryQuestion{KVP = new KeyValuePair<string, string>("RecentTravel", GetStringFromJToken(sh["RecentTravel"]))});
					serviceResponse.SocialHistory.Add( new SocialHistoryQuestion{KVP = new KeyValuePair<string, string>("IsChildReachingMilestones", GetStringFromJToken(sh["IsChildReachingMilestones"]))});
				}

				ParseErrorMessages (serviceResponse, json);

				serviceResponse.Successful = serviceResponse.Messages.Count < 1;

				return serviceResponse;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Failed to get patient medical details");

				var errorReponse = new PatientDetailsResponse { Successful = false };
				errorReponse.AddMessage (ParseResponseException, null, true);
				return errorReponse;
			}
		}

		/// <summary>
		/// Used after an update of medical details; the reply carries no details, only possible
		/// error messages.
		/// </summary>
		private PatientDetailsResponse ValidatePatientDetailsUpdateResponse (String response)
		{
			var serviceResponse = new PatientDetailsResponse ();

			try {
				Logger.Instance.Debug ("Patient medical details update response: {0}", response);

				// An empty or whitespace reply counts as success with no messages. The check must
				// come before JObject.Parse, which would throw on such input and turn the call
				// into a failure.
				if (String.IsNullOrWhiteSpace (response)) {
					serviceResponse.Successful = true;
					return serviceResponse;
				}

				var json = JObject.Parse (response);

				ParseErrorMessages (serviceResponse, json);

				serviceResponse.Successful = serviceResponse.Messages.Count < 1;

				return serviceResponse;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Failed to update patient medical details");

				var errorReponse = new PatientDetailsResponse { Successful = false };
				errorReponse.AddMessage (ParseResponseException, null, true);
				return errorReponse;
			}
		}

		/// <summary>
		/// Reads the lookup list of allergies from the Allergies key.
		/// </summary>
		private List<Allergy> ParseAllergies (JObject o)
		{
			var list = new List<Allergy> ();

			var allergiesArray = GetArrayFromJToken (o["Allergies"]);

			// A missing or null array gives an empty list, never null.
			if (IsJTokenNull (allergiesArray)){
				return list;
			}

			foreach (JToken item in allergiesArray) {
				var allergy = AllergyMapper.Map (item);

				// Items the mapper returns as null are skipped, so the list can be shorter than
				// the array; for example three entries with one unmappable give two allergies.
				if (allergy != null) {
					list.Add (allergy);
				}
			}
			return list;
		}

		/// <summary>
		/// Reads the lookup list of medical conditions; null results from the mapper are dropped as
		/// in ParseAllergies.
		/// </summary>
		private List<MedicalCondition> ParseMedicalConditions (JObject o)
		{
			var list = new List<MedicalCondition> ();

			var conditionsArray = GetArrayFromJToken (o["MedicalConditions"]);

			if (IsJTokenNull (conditionsArray)) {
				return list;
			}

			foreach (JToken item in conditionsArray) {
				var condition = MedicalConditionMapper.Map (item);

				if (condition != null) {
					list.Add (condition);
				}
			}
			return list;
		}

		/// <summary>
		/// Same steps as ParseAllergies, but for the PatientAllergies key, which holds the
		/// patient's own allergies.
		/// </summary>
		private List<Allergy> ParsePatientAllergies (JObject o)
		{
			var list = new List<Allergy> ();

			var allergiesArray = GetArrayFromJToken (o["PatientAllergies"]);

			if (IsJTokenNull (allergiesArray)){
				return list;
			}

			foreach (JToken item in allergiesArray) {
				var allergy = AllergyMapper.Map (item);

				if (allergy != null) {
					list.Add (allergy);
				}
			}
			return list;
		}

		/// <summary>
		/// Same steps as ParseMedicalConditions, but for the patient's own conditions under
		/// PatientMedicalConditions.
		/// </summary>
		private List<MedicalCondition> ParsePatientMedicalConditions (JObject o)
		{
			var list = new List<MedicalCondition> ();

			var conditionsArray = GetArrayFromJToken (o["PatientMedicalConditions"]);

			if (IsJTokenNull (conditionsArray)) {
				return list;
			}

			foreach (JToken item in conditionsArray) {
				var condition = MedicalConditionMapper.Map (item);

				if (condition != null) {
					list.Add (condition);
				}
			}
			return list;
		}

		/// <summary>
		/// Reads the patient's medications; an absent array gives an empty list and unmappable
		/// items are skipped.
		/// </summary>
		private List<Medication> ParsePatientMedications (JObject o)
		{
			var list = new List<Medication> ();

			var medicationsArray = GetArrayFromJToken (o["PatientMedications"]);

			if (IsJTokenNull (medicationsArray)){
				return list;
			}

			foreach (JToken item in medicationsArray) {
				var medication = MedicationMapper.Map (item);

				if (medication != null) {
					list.Add (medication);
				}
			}
			return list;
		}
	}
}
