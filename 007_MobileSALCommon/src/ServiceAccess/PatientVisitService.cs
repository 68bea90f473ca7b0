/*
 * Wraps the patient visit endpoints of a REST backend and turns their JSON replies into typed
 * response objects. Most public methods fill a request DTO, serialize it with Newtonsoft.Json,
 * post it through a new RESTProvider with the AuthToken inherited from AAuthenticateService, and
 * hand the raw reply string to a matching private Validate method. Each Validate method parses the
 * reply into a JObject, fills the response through mapper classes, collects server messages with
 * ParseErrorMessages, and sets Successful only when no message was gathered. A parse or mapping
 * exception is logged and turned into a fresh failed response carrying ParseResponseException.
 * Exceptions from the network call are not caught, because the awaits sit outside the try blocks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.DataTransferObjects.Request;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.SAL.Common.REST;
using Mobile.SAL.Common.DataTransferObjects;
using Mobile.Util.Common.Logging;
using Mobile.SAL.Common.DataTransferObjects.ResponseMappers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Mobile.SAL.Common.ServiceAccess
{
    /// <summary>
    /// The username and password go straight to the base class, and every call below reads
    /// AuthToken from that base. Nothing here keeps state between calls; each method creates its
    /// own RESTProvider and request object.
    /// </summary>
    public class PatientVisitService : AAuthenticateService
    {
        public PatientVisitService(string userName, string password) : base(userName, password)
        {
        }

        /// <summary>
        /// Fetches the lists a patient picks from before starting a visit: patients, states and
        /// visit reasons. It is the only call that uses GET with no request body, and it passes no
        /// validateLogin argument.
        /// </summary>
        public async Task<InitiatePatientVisitResponse> Initiate()
        {
            RESTProvider provider = new RESTProvider();
            // If GetAsync throws, the exception reaches the caller unchanged. The validator only
            // guards the parsing of a reply that has already arrived.
            string result = await provider.GetAsync(ServiceConfiguration.InitiatePatientVisit, AuthToken);
            return ValidateInitiatePatientVisitResponse(result);
        }

        /// <summary>
        /// Every argument is copied unchanged into the request. Some are renamed on the way:
        /// phoneNumber becomes CallBackPhoneNumber, lastDrVisit becomes LastDoctorVisitDate, and
        /// weight and height become VisitWeight and VisitHeight. Callers must keep the positional
        /// order, because several neighbouring parameters share a type and a swap would still
        /// compile.
        /// </summary>
        public async Task<StartPatientVisitResponse> Start(
            string patientIdEncrypted,
            int visitStateId,
            string visitReason,
            string phoneNumber,
            bool videoCapable,
            bool micCapable,
            bool speakerCapable,
            string notifToken,
            string deviceType,
            int weight,
            int height,
            DateTime lastDrVisit,
            string videoPlatformVersion)
        {
            StartPatientVisitRequest request = new StartPatientVisitRequest
            {
                PatientIdEncrypted = patientIdEncrypted,
                VisitStateId = visitStateId,
                VisitReason = visitReason,
                CallBackPhoneNumber = phoneNumber,
                IsVideoCapable = videoCapable,
                IsMicrophoneCapable = micCapable,
                IsSpeakerCapable = speakerCapable,
                NotificationToken = notifToken,
                NotificationDeviceType = deviceType,
                VisitWeight = weight,
                VisitHeight = height,
                LastDoctorVisitDate = lastDrVisit,
                VideoPlatformVersion = videoPlatformVersion
            };

            // Uses Newtonsoft's default settings, so the DateTime in LastDoctorVisitDate is
            // written in ISO 8601 form.
            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            // The reply is validated only after the post completes. A failed visit start shows up
            // as Successful false on the returned object, not as an exception, unless the post
            // itself throws.
            string result = await provider.PostAsync(ServiceConfiguration.StartPatientVisit, requestStr, this.AuthToken, validateLogin:true);
            return ValidateStartPatientVisitResponse(result);
        }

        /// <summary>
        /// The three capability flags land in IsDevice-prefixed properties here. Start uses
        /// IsVideoCapable, IsMicrophoneCapable and IsSpeakerCapable, so the two request types
        /// cannot share mapping code.
        /// </summary>
        public async Task<EnterWaitingRoomResponse> EnterWaitingRoom(
            string patientVisitIdEncrypted, 
            string deviceType,
            string notifToken,
            String videoPlatformVersion,
            bool videoCapable, 
            bool micCapable,
            bool speakerCapable)
        {
            EnterWaitingRoomRequest request = new EnterWaitingRoomRequest
            {
                PatientVisitIdEncrypted = patientVisitIdEncrypted,
                NotificationDeviceType = deviceType,
                NotificationToken = notifToken,
                VideoPlatformVersion = videoPlatformVersion,
                IsDeviceVideoCapable = videoCapable,
                IsDeviceMicrophoneCapable = micCapable,
                IsDeviceSpeakerCapable = speakerCapable
            };

            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            string result = await provider.PostAsync(ServiceConfiguration.EnterWaitingRoom, requestStr, this.AuthToken, validateLogin: true);
            return ValidateEnterWaitingRoomResponse(result);
        }

        /// <summary>
        /// Success here needs more than a clean reply from the server. The validator also fails the
        /// call when the reply carries no plan info.
        /// </summary>
        public async Task<UpdatePharmacyResponse> UpdatePharmacy(string patientVisitIdEncrypted, int pharmacyId)
        {
            var request = new UpdatePharmacyRequest
            {
                PatientVisitIdEncrypted = patientVisitIdEncrypted,
                PharmacyId = pharmacyId
            };

            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            string result = await provider.PostAsync(ServiceConfiguration.UpdatePharmacy, requestStr, this.AuthToken, validateLogin: true);
            return ValidateUpdatePharmacyResponse(result);
        }

        /// <summary>
        /// Newtonsoft writes a byte[] as a base64 string, so the posted body is about a third
        /// larger than the image. For example, a 300,000-byte image becomes roughly 400,000
        /// characters of JSON.
        /// </summary>
        public async Task<UploadPatientVisitImageResponse> AddImage(string patientVisitIdEncrypted, string fileName, byte[] image)
        {
            var request = new UploadPatientVisitImageRequest
            {
                PatientVisitIdEncrypted = patientVisitIdEncrypted,
                FileName = fileName,
                Image = image
            };

            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            // This is the only post in the class that passes validateLogin as false.
            string result = await provider.PostAsync(ServiceConfiguration.PatientVisitImageAdd, requestStr, this.AuthToken, validateLogin: false);
            return ValidateUploadVisitImageResponse(result);
        }

        /// <summary>
        /// The reply carries several separate sections: discharge instructions, the release note,
        /// the pharmacy and the reference materials. The validator maps all of them.
        /// </summary>
        public async Task<GetDischargeResponse> GetDischarge(string patientVisitIdEncrypted)
        {
            var request = new GetDischargeRequest
            {
                PatientVisitIdEncrypted = patientVisitIdEncrypted
            };

            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            string result = await provider.PostAsync(ServiceConfiguration.PatientVisitGetDischarge, requestStr, this.AuthToken, validateLogin: true);
            return ValidateGetDischargeResponse(result);
        }

        /// <summary>
        /// Sends only the encrypted visit id. The receipt comes back under the reply's Receipt
        /// property.
        /// </summary>
        public async Task<GetVisitReceiptResponse> GetReceipt(string patientVisitIdEncrypted)
        {
            var request = new GetVisitReceiptRequest
            {
                PatientVisitIdEncrypted = patientVisitIdEncrypted
            };

            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            string result = await provider.PostAsync(ServiceConfiguration.PatientVisitGetReceipt, requestStr, this.AuthToken, validateLogin: true);
            return ValidateGetReceiptResponse(result);
        }

        /// <summary>
        /// Returns the plain ServiceResponse type. Success depends only on whether the server sent
        /// any messages, because no data is mapped from the reply.
        /// </summary>
        public async Task<ServiceResponse> RequestMedicalReleaseForm(string patientVisitIdEncrypted, string emailAddress)
        {
            var request = new MedicalReleaseFormRequest
            {
                PatientVisitIdEncrypted = patientVisitIdEncrypted,
                EmailAddress = emailAddress
            };

            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();
            string result = await provider.PostAsync(ServiceConfiguration.RequestMedicalReleaseForm, requestStr, this.AuthToken, validateLogin: true);
            return ValidateRequestMedicalReleaseFormResponse(result);
        }

        /// <summary>
        /// stateId is nullable and is passed into the request as it is, so a caller can send a
        /// request with no state.
        /// </summary>
        public async Task<GetDoctorOnCallResponse> GetDoctorOnCall(long? stateId)
        {
            var request = new GetDoctorOnCallRequest
            {
                StateId = stateId
            };

            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            string result = await provider.PostAsync(ServiceConfiguration.GetDoctorOnCall, requestStr, this.AuthToken, validateLogin: true);
            return ValidateDoctorOnCallResponse(result);
        }

        /// <summary>
        /// GetVisits passes null to the private overload for every visit; GetActiveVisits passes
        /// the statuses of a visit that is still active.
        /// </summary>
        public async Task<GetVisitsResponse> GetVisits()
        {
            return await GetVisits(null);
        }

        /// <summary>
        /// The three statuses are cast to their int values before being sent. Adding or removing a
        /// status here changes which visits the server returns as active.
        /// </summary>
        public async Task<GetVisitsResponse> GetActiveVisits()
        {
            return await GetVisits(new List<int> { (int)PatientVisitStatus.PatientVisitCreated, (int)PatientVisitStatus.PatientInWaitingRoom, (int)PatientVisitStatus.DoctorStartedExam });
        }

        /// <summary>
        /// Both public visit queries end here, so the endpoint and the validation stay the same for
        /// both. Only the status filter differs.
        /// </summary>
        private async Task<GetVisitsResponse> GetVisits(List<int> visitStatuses)
        {
            var request = new GetVisistsRequest
            {
                VisitStatuses = visitStatuses
            };
            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            string result = await provider.PostAsync(ServiceConfiguration.PatientVisitGetVisists, requestStr, this.AuthToken, validateLogin: true);
            return ValidateGetVisistsResponse(result);
        }

        /// <summary>
        /// The phone number is sent with the encrypted visit id, so it is tied to one visit and not
        /// to the patient as a whole.
        /// </summary>
        public async Task<UpdatePhoneNumberResponse> UpdatePhoneNumber(string patientVisitIdEncrypted, string phoneNumber)
        {
            var request = new UpdatePhoneNumberRequest
            {
                PatientVisitIdEncrypted = patientVisitIdEncrypted,
                PhoneNumber = phoneNumber
            };
            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            string result = await provider.PostAsync(ServiceConfiguration.PatientVisitUpdatePhone, requestStr, this.AuthToken, validateLogin: true);
            return ValidateUpdatePhoneNumberResponse(result);

        }

        /// <summary>
        /// Posts to the PatientStartWebCam endpoint with a GenericVisitRequest that holds only the
        /// visit id. The reply is checked by the inherited ValidateGenericResponse, not by a
        /// validator in this class.
        /// </summary>
        public async Task<ServiceResponse> SetVideoRequested(string visitIDEncrypted)
        {
            var request = new GenericVisitRequest
            {
                PatientVisitIdEncrypted = visitIDEncrypted
            };
            string requestStr = JsonConvert.SerializeObject(request);
            var provider = new RESTProvider();

            string result = await provider.PostAsync(ServiceConfiguration.PatientStartWebCam, requestStr, this.AuthToken, validateLogin: true);
            return ValidateGenericResponse(result);
        }

        #region Private Methods

        /// <summary>
        /// All validators below follow the same order: parse, map data, add the server's messages,
        /// then derive Successful. Keeping that order matters, because Successful is computed from
        /// the Messages count after every message has been added.
        /// </summary>
        private GetDoctorOnCallResponse ValidateDoctorOnCallResponse(string response)
        {
            var result = new GetDoctorOnCallResponse();
            try
            {
                Logger.Instance.Debug("Get doctor on call response completed");
                JObject jObject = JObject.Parse(response);

                // The JObject indexer returns null when the DoctorOnCall key is missing, and that
                // null goes straight to DoctorMapper.Map.
                result.DoctorOnCall = DoctorMapper.Map(jObject["DoctorOnCall"]);

                ParseErrorMessages(result, jObject);
                // The check counts every message, whatever its IsError value, so any message at
                // all marks the call as failed. For example, a reply with one message gives a
                // Count of 1, and Successful is false.
                result.Successful = result.Messages.Count < 1;
                return result;
            }
            catch (Exception ex)
            {
                // The partly filled result is thrown away. The caller gets a new object whose only
                // message is ParseResponseException, so a malformed JSON reply and a mapper
                // exception look the same to the caller.
                Logger.Instance.Error(ex, "Failed to get doctor on call.");
                GetDoctorOnCallResponse failedResponse = new GetDoctorOnCallResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private ServiceResponse ValidateRequestMedicalReleaseFormResponse(string response)
        {
            var result = new ServiceResponse();
            try
            {
                // Unlike the doctor-on-call and receipt validators, this one logs the whole raw
                // reply at debug level.
                Logger.Instance.Debug("Request medical release form response: {0}", response);
                JObject jObject = JObject.Parse(response);

                ParseErrorMessages(result, jObject);
                result.Successful = result.Messages.Count < 1;

                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to request medical release form");
                ServiceResponse failedResponse = new ServiceResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private GetVisitReceiptResponse ValidateGetReceiptResponse(string response)
        {
            var result = new GetVisitReceiptResponse();
            try
            {
                Logger.Instance.Debug("Get visit receipt response completed");
                JObject jObject = JObject.Parse(response);

                // The Receipt sub-token is passed on as it is; if the key is missing, the mapper
                // receives null.
                result.Receipt= ReceiptMapper.Map(jObject["Receipt"]);

                ParseErrorMessages(result, jObject);
                result.Successful = result.Messages.Count < 1;
                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to get receipt.");
                GetVisitReceiptResponse failedResponse = new GetVisitReceiptResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private UpdatePhoneNumberResponse ValidateUpdatePhoneNumberResponse(string response)
        {
            var result = new UpdatePhoneNumberResponse();
            try
            {
                Logger.Instance.Debug("Update phone number response: {0}", response);
                JObject jObject = JObject.Parse(response);

                // No data is mapped here, so success depends only on the messages the server
                // reports.
                ParseErrorMessages(result, jObject);
                result.Successful = result.Messages.Count < 1;
                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to update phone number");
                UpdatePhoneNumberResponse failedResponse = new UpdatePhoneNumberResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private GetVisitsResponse ValidateGetVisistsResponse(string response)
        {
            GetVisitsResponse result = new GetVisitsResponse();

            try
            {
                Logger.Instance.Debug("Get visits response: {0}", response);
                JObject jObject = JObject.Parse(response);

                // The visit list is read from the whole reply object, not from a named sub-token,
                // so the mapper finds the list's own key by itself.
                result.PatientVisits = PatientVisitMapper.MapRecenVisitsList(jObject);

                ParseErrorMessages(result, jObject);
                result.Successful = result.Messages.Count < 1;

                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to get visits");
                GetVisitsResponse failedResponse = new GetVisitsResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private GetDischargeResponse ValidateGetDischargeResponse(string response)
        {
            var result = new GetDischargeResponse();
            try
            {
                Logger.Instance.Debug("Get discharge response: {0}", response);
                JObject jObject = JObject.Parse(response);

                // Discharge, release note and pharmacy are each read from their own named
                // sub-token. Reference materials are read from the whole object.
                result.Discharge = DischargeMapper.Map(jObject["Discharge"]);
                result.DischargeReleaseNote = ReleaseNoteMapper.Map(jObject["DischargeReleaseNote"]);
                result.Pharmacy = PharmacyMapper.Map(jObject["Pharmacy"]);
                result.ReferenceMaterials = ReferenceDocumentMapper.MapList(jObject);

                ParseErrorMessages(result, jObject);
                result.Successful = result.Messages.Count < 1;

                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to get discharge instructions");
                GetDischargeResponse failedResponse = new GetDischargeResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private UploadPatientVisitImageResponse ValidateUploadVisitImageResponse(string response)
        {
            UploadPatientVisitImageResponse result = new UploadPatientVisitImageResponse();

            try
            {
                Logger.Instance.Debug("Upload patient visit image response: {0}", response);
                JObject jObject = JObject.Parse(response);

                // The upload reply carries nothing this validator maps, so the outcome depends
                // only on ParseErrorMessages.
                ParseErrorMessages(result, jObject);
                result.Successful = result.Messages.Count < 1;

                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to upload image");
                UploadPatientVisitImageResponse failedResponse = new UploadPatientVisitImageResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private UpdatePharmacyResponse ValidateUpdatePharmacyResponse(string response)
        {
            UpdatePharmacyResponse result = new UpdatePharmacyResponse();

            try
            {
                Logger.Instance.Debug("Update visit pharmacy response: {0}", response);
                JObject jObject = JObject.Parse(response);

                // Assigns and tests in one step. If the mapper returns null, a local message is
                // added before the server's messages are parsed. So a reply with no server errors
                // but no plan info still ends with a Count of 1 and Successful set to false.
                if ((result.PlanInfo = PlanInfoMapper.Map(jObject)) == null)
                {
                    result.AddMessage("Unable to find plan info");
                }

                ParseErrorMessages(result, jObject);
                result.Successful = result.Messages.Count < 1;

                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to update pharmacy");
                UpdatePharmacyResponse failedResponse = new UpdatePharmacyResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private EnterWaitingRoomResponse ValidateEnterWaitingRoomResponse(string response)
        {
            EnterWaitingRoomResponse result = new EnterWaitingRoomResponse();

            try
            {
                Logger.Instance.Debug("Enter waiting room visit response: {0}", response);
                Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(response);

                // The doctor is mapped from the top-level object, not from a sub-token. The same
                // applies in the start visit validator below.
                result.Doctor = DoctorMapper.Map(jObject);

                //Only replace the value if we got something back from the server.
                var videoConsultRequestedToken = jObject["VideoConsultRequested"];
                if (!IsJTokenNull(videoConsultRequestedToken))
                {
                    // The second argument passed to GetBoolFromJToken is false.
                    result.VideoConsultRequested = GetBoolFromJToken(videoConsultRequestedToken, false);
                }

                ParseErrorMessages(result, jObject);
                result.Successful = result.Messages.Count < 1;

                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to enter waiting room response");
                EnterWaitingRoomResponse failedResponse = new EnterWaitingRoomResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private StartPatientVisitResponse ValidateStartPatientVisitResponse(string response)
        { 
            StartPatientVisitResponse result = new StartPatientVisitResponse();

            try
            {
                Logger.Instance.Debug("Start patient visit response: {0}", response);
                Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(response);

                // Every section is mapped from the full top-level object, with each mapper finding
                // its own key. If any mapper throws, the catch below discards all sections mapped
                // so far.
                result.PatientVisit = PatientVisitMapper.Map(jObject);
                result.Doctor = DoctorMapper.Map(jObject);
                result.PatientVisitAssessments = PatientVisitAssessmentMapper.MapList(jObject);
                result.PatientVisitHistories = PatientVisitHistoryMapper.MapList(jObject);
                result.PatientVisitPlans = PatientVisitPlanMapper.MapList(jObject);
                result.VisitImages = VisitImageMapper.MapList(jObject);
                result.VisitPayments = VisitPaymentMapper.MapList(jObject);
                result.VideoProvider = VideoProviderMapper.Map(jObject);

                ParseErrorMessages(result, jObject);

                // This check runs after the server's messages are added, so its message comes
                // last. A reply with no errors but an empty or whitespace PatientIdEncrypted gives
                // a Count of 1, so the visit is reported as not started.
                if (result.PatientVisit == null || String.IsNullOrWhiteSpace(result.PatientVisit.PatientIdEncrypted))
                {
                    // The message text is stored in Code with IsError set. It is added to Messages
                    // directly, not through AddMessage.
                    ResponseMessage message = new ResponseMessage
                    {
                        IsError = true,
                        Code = "Patient visit not started."
                    };
                    result.Messages.Add(message);
                }

                result.Successful = result.Messages.Count < 1;

                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to parse initiate visit response");
                StartPatientVisitResponse failedResponse = new StartPatientVisitResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        private InitiatePatientVisitResponse ValidateInitiatePatientVisitResponse(string input)
        {
            // The three lists start out empty, but the mapper results replace them on success. The
            // failed response built in the catch is a separate object and does not get these empty
            // lists.
            InitiatePatientVisitResponse result = new InitiatePatientVisitResponse()
            {
                Patients = new List<Patient>(),
                VisitReasons = new List<VisitReason>(),
                States = new List<VELTALOR.Common.State>()
            };

            try
            {
                Logger.Instance.Debug("Initiate visit response: {0}", input);
                JObject jObject = JObject.Parse(input);

                // Patients, states and visit reasons are each read from the full reply object. The
                // order of these three calls does not affect the result, since each one only sets
                // its own property.
                result.Patients = PatientMapper.MapList(jObject);
                result.States = StateMapper.MapList(jObject);
                result.VisitReasons = VisitReasonMapper.MapList(jObject);

                ParseErrorMessages(result, jObject);
                result.Successful = result.Messages.Count < 1;

                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to parse initiate visit response");
                InitiatePatientVisitResponse failedResponse = new InitiatePatientVisitResponse { Successful = false };
                failedResponse.AddMessage(ParseResponseException);
                return failedResponse;
            }
        }

        #endregion
    }
}
