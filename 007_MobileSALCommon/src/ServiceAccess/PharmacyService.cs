/*
 * Provides pharmacy search plus listing, adding and removing a patient's pharmacies for an
 * authenticated user. Each public method fills a request object, serializes it with Json.NET, and
 * posts it through a fresh RESTProvider to a ServiceConfiguration endpoint with the inherited
 * AuthToken. It then hands the raw reply to a matching private validator. The validator parses the
 * JSON, maps the pharmacy list with PharmacyMapper.MapList, and gathers server errors with
 * ParseErrorMessages. It marks the result successful only when no message was collected, and any
 * parse failure becomes an unsuccessful response instead of an exception.
 */
using System.Threading.Tasks;
using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.DataTransferObjects;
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
    /// Keeps no state of its own; credentials and the token used on every call live in
    /// AAuthenticateService.
    /// </summary>
    public class PharmacyService : AAuthenticateService
    {
        /// <summary>
        /// Only forwards the credentials to the base class, which supplies AuthToken and
        /// ParseErrorMessages to the methods below.
        /// </summary>
        public PharmacyService(string userName, string password)
            : base(userName, password)
        {
        }

        /// <summary>
        /// Every filter is copied unchanged into the request, so leaving one empty or null is left
        /// to the server to interpret.
        /// </summary>
        public async Task<PharmacySearchResponse> Search(
            string street, string city, string state, string zip, string ncpdpID, string name, string phone)
        {
            var searchRequest = new PharmacySearchRequest
                {
                    StreetName = street,
                    City = city,
                    State = state,
                    PostalCode = zip,
                    NcpdpID = ncpdpID,
                    PharmacyName = name,
                    PhoneNumber = phone
                };
            var requestJson = JsonConvert.SerializeObject(searchRequest);
            // A new provider is created per call, so no connection or state is shared between
            // requests.
            var provider = new RESTProvider();
            // The post sits outside any try block, so a transport failure propagates to the caller
            // as an exception; only failures while reading the reply are turned into error
            // responses.
            var responseJson = await provider.PostAsync(
                ServiceConfiguration.PharmacySearch, requestJson, AuthToken);
            // Returns the validated object; callers should check Successful and Messages rather
            // than an empty pharmacy list alone.
            var searchResponse = ValidatePharmacySearchResponse(responseJson);
            return searchResponse;
        }

        /// <summary>
        /// The patient is identified only by the already encrypted id, which is passed through
        /// unchanged.
        /// </summary>
        public async Task<PatientPharmacyResponse> GetPatientPharmacies(string patientIdEncrypted)
        {
            var patientPharmacyRequest = new GetPatientPharmaciesRequest
            {
                PatientIdEncrypted = patientIdEncrypted
            };
            var requestJson = JsonConvert.SerializeObject(patientPharmacyRequest);
            var provider = new RESTProvider();
            var responseJson = await provider.PostAsync(
                ServiceConfiguration.PatientPharmacyList, requestJson, AuthToken);
            var patientPharmacyResponse = ValidatePatientPharmacyResponse(responseJson);
            return patientPharmacyResponse;
        }

        /// <summary>
        /// Sends the whole Pharmacy object, not just an id, to the add endpoint.
        /// </summary>
        public async Task<AssociatePatientToPharmacyResponse> AssociatePatientToPharmacy(string patientIdEncrypted, Pharmacy pharmacy)
        {
            var request = new AssociatePatientToPharmacyRequest
            {
                Pharmacy = pharmacy,
                PatientIdEncrypted = patientIdEncrypted
            };
            var requestJson = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();
            var responseJson = await provider.PostAsync(
                ServiceConfiguration.PatientPharmacyAdd, requestJson, AuthToken);
            var response = ValidateAssociatePatientToPharmacy(responseJson);
            return response;
        }

        /// <summary>
        /// Unlike the add call, removal identifies the pharmacy by its numeric id only.
        /// </summary>
        public async Task<DeletePatientPharmacyResponse> DeletePatientPharmacy(
            string patientIdEncrypted, long pharmacyId)
        {
            var request = new DeletePatientPharmacyRequest
                {
                    PharmacyId = pharmacyId,
                    PatientIdEncrypted = patientIdEncrypted
                };
            var requestJson = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();
            var responseJson = await provider.PostAsync(
                ServiceConfiguration.PatientPharmacyDelete, requestJson, AuthToken);
            var response = ValidateDeletePatientPharmacy(responseJson);
            return response;            
        }

        /// <summary>
        /// All four validators follow the same steps, so a change to reply handling usually has to
        /// be made in each of them.
        /// </summary>
        private DeletePatientPharmacyResponse ValidateDeletePatientPharmacy(string response)
        {
            var deletePatientPharmacyResponse = new DeletePatientPharmacyResponse();
            try
            {
                Logger.Instance.Debug("Delete patient pharmacy: {0}", response);
                // Throws when the reply is not a valid JSON object, including an empty or null
                // string, which sends control to the catch block.
                var responseObject = JObject.Parse(response);
                // The delete reply is read into the same pharmacy list shape as the other replies.
                deletePatientPharmacyResponse.Pharmacies = PharmacyMapper.MapList(responseObject);

                // Must run before the count below, since Successful is derived from the messages
                // it adds.
                ParseErrorMessages(deletePatientPharmacyResponse, responseObject);
                // Zero messages gives true and one or more gives false, even when pharmacies were
                // mapped; for example two server errors with three pharmacies still yields
                // Successful false.
                deletePatientPharmacyResponse.Successful = deletePatientPharmacyResponse.Messages.Count < 1;
                return deletePatientPharmacyResponse;
            }
            catch (System.Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to parse associate pharmacy to patient response");
                var error = new DeletePatientPharmacyResponse { Successful = false };
                // Callers receive the shared parse-failure message from the base class rather than
                // the exception text, which only goes to the log.
                error.AddMessage(AAuthenticateService.ParseResponseException);
                return error;
            }
        }

        private AssociatePatientToPharmacyResponse ValidateAssociatePatientToPharmacy(string response)
        {
            var associatePatientToPharmacyResponse = new AssociatePatientToPharmacyResponse();
            // The empty list applies only while the try block runs; the error object returned from
            // the catch block is built fresh and does not reuse it.
            associatePatientToPharmacyResponse.Pharmacies = new System.Collections.Generic.List<Pharmacy>();
            try
            {
                Logger.Instance.Debug("Associate patient to pharmacy response: {0}", response);
                var responseObject = JObject.Parse(response);
                associatePatientToPharmacyResponse.Pharmacies = PharmacyMapper.MapList(responseObject);

                ParseErrorMessages(associatePatientToPharmacyResponse, responseObject);
                associatePatientToPharmacyResponse.Successful = associatePatientToPharmacyResponse.Messages.Count < 1;
                return associatePatientToPharmacyResponse;
            }
            catch (System.Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to parse associate pharmacy to patient response");
                var error = new AssociatePatientToPharmacyResponse {Successful = false};
                error.AddMessage(AAuthenticateService.ParseResponseException);
                return error;
            }
        }

        private PharmacySearchResponse ValidatePharmacySearchResponse(string response)
        {
            var pharmacySearchResponse = new PharmacySearchResponse();
            pharmacySearchResponse.Pharmacies = new System.Collections.Generic.List<Pharmacy>();
            try
            {
                Logger.Instance.Debug("Search Pharmacy response: {0}", response);
                var responseObject = JObject.Parse(response);
                // Overwrites the empty list set above with whatever the mapper returns for this
                // reply.
                pharmacySearchResponse.Pharmacies = PharmacyMapper.MapList(responseObject);

                ParseErrorMessages(pharmacySearchResponse, responseObject);
                // Same rule as the other validators: success means ParseErrorMessages found
                // nothing.
                pharmacySearchResponse.Successful = pharmacySearchResponse.Messages.Count < 1;
                return pharmacySearchResponse;
            }
            catch (System.Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to parse pharmacy response");
                var error = new PharmacySearchResponse {Successful = false};
                error.AddMessage(AAuthenticateService.ParseResponseException);
                return error;
            }
        }

        private PatientPharmacyResponse ValidatePatientPharmacyResponse(string response)
        {
            var patientPharmacyResponse = new PatientPharmacyResponse();
            patientPharmacyResponse.Pharmacies = new System.Collections.Generic.List<Pharmacy>();
            try
            {
                Logger.Instance.Debug("Patient pharmacy response: {0}", response);
                var responseObject = JObject.Parse(response);
                // The patient's saved pharmacies are read with the same mapper used for search
                // results.
                patientPharmacyResponse.Pharmacies = PharmacyMapper.MapList(responseObject);

                ParseErrorMessages(patientPharmacyResponse, responseObject);
                patientPharmacyResponse.Successful = patientPharmacyResponse.Messages.Count < 1;
                return patientPharmacyResponse;
            }
            catch (System.Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to parse patient pharmacy response");
                // The logged exception is dropped here; the caller only sees Successful false plus
                // the generic message.
                var error = new PatientPharmacyResponse { Successful = false };
                error.AddMessage(AAuthenticateService.ParseResponseException);
                return error;
            }
        }
    }
}
