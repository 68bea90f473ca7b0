using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.DataTransferObjects.Request;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.SAL.Common.DataTransferObjects.ResponseMappers;
using Mobile.SAL.Common.REST;
using Mobile.Util.Common.Logging;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.ServiceAccess
{
    /// <summary>
    /// The service class contains methods for interacting with the back end services for retrieving
    /// lookup data such as medications.
    /// </summary>
    public class LookupService : AAuthenticateService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Mobile.SAL.Common.ServiceAccess.LookupService" /> class.
        /// </summary>
        /// <param name="userName">User name.</param>
        /// <param name="password">Password.</param>
        public LookupService(string userName, string password)
            : base(userName, password)
        {
        }

        /// <summary>
        /// Retrieves a list of medications including medication names and codes.
        /// </summary>
        /// <returns>The medications.</returns>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="PageSize">Page size.</param>
        /// <param name="version">The Web API Version</param>
        public async Task<LookupMedicationResponse> Medications(int pageNumber, int PageSize, int version)
        {
            // The page number is sent in the StartPage field and read back from the response's
            // pageNumber key.
            var lookupMedicationRequest = new LookupMedicationRequest();
            lookupMedicationRequest.StartPage = pageNumber;
            lookupMedicationRequest.PageSize = PageSize;
            lookupMedicationRequest.Version = version;

            // No serializer settings are passed, so the property names StartPage, PageSize and
            // Version become the JSON field names.
            var requestData = JsonConvert.SerializeObject(lookupMedicationRequest);

            var restProvider = new REST.RESTProvider();
            // The raw response text comes back unparsed, and all checking happens in
            // ValidateLookupMedicationResponse.
            var response = await restProvider.PostAsync(ServiceConfiguration.LookupMedication, requestData, AuthToken, true);

            // Validate the response
            var result = ValidateLookupMedicationResponse(response);

            return result;
        }

        #region Private
        /// <summary>
        /// Validates the medications response and creates a response object.
        /// </summary>
        /// <returns>The medication response.</returns>
        /// <param name="response">The response from the service layer.</param>
        private LookupMedicationResponse ValidateLookupMedicationResponse(string response)
        {
            var medicationResponse = new LookupMedicationResponse();
            try
            {
                // This throws on text that is not a JSON object, and the catch below turns that
                // into a failed response.
                JObject data = JObject.Parse(response);

                // Retrieve core response data
                medicationResponse.PageNumber = GetIntFromJToken(data["pageNumber"], -1);
                // Keys are matched case-sensitively, which is why pageNumber and pageSize are
                // lowercase while Version is capitalised. Each one falls back to -1.
                medicationResponse.PageSize = GetIntFromJToken(data["pageSize"], -1);
                medicationResponse.Version = GetIntFromJToken(data["Version"], -1);

                // Medications are parsed before error messages, so a response that carries errors
                // can still hold a list.
                medicationResponse.Medications = ParseMedications(data);
                ParseErrorMessages(medicationResponse, data);

                // If any error returned in the response then the request wasn't successful.
                medicationResponse.Successful = medicationResponse.Messages.Count < 1;

                return medicationResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to get medications");
                // In this fallback Medications stays null and the page fields stay 0, so callers
                // must check Successful before using them.
                var medicationLookupResponse = new LookupMedicationResponse
                {
                    Successful = false
                };

                medicationLookupResponse.AddMessage(ParseResponseException, null, true);

                return medicationLookupResponse;
            }
        }

        /// <summary>
        /// Returns an empty list, never null, when the Medications array is absent.
        /// </summary>
        private List<Medication> ParseMedications(JObject o)
        {
            var medications = new List<Medication>();

            var medicationsArray = GetArrayFromJToken(o["Medications"]);
            if (IsJTokenNull(medicationsArray))
            {
                return medications;
            }

            foreach (var medicationJToken in medicationsArray)
            {
                var medication = MedicationMapper.Map(medicationJToken);
                medications.Add(medication);
            }

            return medications;
        }

        #endregion
    }
}
