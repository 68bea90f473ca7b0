using System;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.REST;
using Mobile.SAL.Common.DataTransferObjects.Request;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.Util.Common.Logging;

using HttpStatusCode = System.Net.HttpStatusCode;

namespace Mobile.SAL.Common.ServiceAccess
{
    /// <summary>
    /// Sends video session lifecycle events for a patient visit and turns the service reply into a
    /// ServiceResponse instead of throwing.
    /// </summary>
    public class EventService : AAuthenticateService
    {
        #region Constructors

        public EventService(string userName, string password)
            : base(userName, password)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Log event for video session initialized
        /// </summary>
        /// <param name="patientVisitIdEncrypted">Patient visit id in encrypted format</param>
        /// <param name="message">Message to log</param>
        public async Task<ServiceResponse> LogVideoSessionInit(string patientVisitIdEncrypted, string message)
        {
            // Each log request sets exactly one event section (Initialize, SessionStart,
            // SessionEnd or TraceMessage) alongside the visit id, and all four post to the same
            // LogEvent endpoint.
            LogEventRequest request = new LogEventRequest();
            request.PatientVisitIdEncrypted = patientVisitIdEncrypted;
            // The provider name is fixed for every init event; only the message varies per call.
            request.Initialize = new Initialize()
            {
                Provider = "AddLive",
                Message = message
            };
            string json = JsonConvert.SerializeObject(request);
            RESTProvider rESTProvider = new RESTProvider();
            // The call is authenticated with the token held by the base service, so the
            // credentials given to the constructor decide whose session is logged.
            String response = await rESTProvider.PostAsync(ServiceConfiguration.LogEvent, json, AuthToken, true);
            return this.ValidateLogResponse(response);
        }

        /// <summary>
        /// Log event for starting of a video session
        /// </summary>
        /// <param name="patientVisitIdEncrypted">Patient visit id in encrypted format</param>
        /// <param name="message">Message to log</param>
        /// <param name="sessionId">Session Id to log</param>
        /// <param name="userId">User Id to log</param>
        public async Task<ServiceResponse> LogVideoSessionStart(string patientVisitIdEncrypted, string sessionId, long userId, string message)
        {
            LogEventRequest request = new LogEventRequest();
            request.PatientVisitIdEncrypted = patientVisitIdEncrypted;
            request.SessionStart = new SessionStart()
            {
                SessionId = sessionId,
                UserId = userId,
                Message = message
            };
            string json = JsonConvert.SerializeObject(request);
            RESTProvider rESTProvider = new RESTProvider();
            String response = await rESTProvider.PostAsync(ServiceConfiguration.LogEvent, json, AuthToken, true);
            return this.ValidateLogResponse(response);
        }

        /// <summary>
        /// Log event for stopping of a video session
        /// </summary>
        /// <param name="patientVisitIdEncrypted">Patient visit id in encrypted format</param>
        /// <param name="message">Message to log</param>
        /// <param name="sessionId">Session Id to log</param>
        /// <param name="userId">User Id to log</param>
        public async Task<ServiceResponse> LogVideoSessionStop(string patientVisitIdEncrypted, string sessionId, long userId, string message)
        {
            LogEventRequest request = new LogEventRequest();
            request.PatientVisitIdEncrypted = patientVisitIdEncrypted;
            request.SessionEnd = new SessionEnd()
            {
                SessionId = sessionId,
                UserId = userId,
                Message = message
            };

            string json = JsonConvert.SerializeObject(request);
            RESTProvider rESTProvider = new RESTProvider();
            String response = await rESTProvider.PostAsync(ServiceConfiguration.LogEvent, json, AuthToken, true);
            return this.ValidateLogResponse(response);
        }

        /// <summary>
        /// Log event for session trace error messages
        /// </summary>
        /// <param name="patientVisitIdEncrypted">Patient visit id in encrypted format</param>
        /// <param name="message">Message to log</param>
        public async Task<ServiceResponse> LogVideoSessionTraceMessage(string patientVisitIdEncrypted, string message)
        {
            LogEventRequest request = new LogEventRequest();
            request.PatientVisitIdEncrypted = patientVisitIdEncrypted;
            request.TraceMessage = new TraceMessage()
            {
                Message = message
            };

            string json = JsonConvert.SerializeObject(request);
            RESTProvider rESTProvider = new RESTProvider();
            String response = await rESTProvider.PostAsync(ServiceConfiguration.LogEvent, json, AuthToken, true);
            return this.ValidateLogResponse(response);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Validate log event response
        /// </summary>
        /// <param name="response">Response from the log event service</param>
        /// <returns>ServiceResponse</returns>
        private ServiceResponse ValidateLogResponse(String response)
        {
            // The success path returns a UserAccountResponse typed as ServiceResponse, while the
            // failure path builds a plain ServiceResponse, so callers should rely only on the base
            // type.
            UserAccountResponse logResponse = new UserAccountResponse();

            try
            {
                Logger.Instance.Debug("Log event response: {0}", response);
                // A null or malformed response body throws here and falls through to the catch, so
                // a network failure never escapes this method as an exception.
                JObject respObject = JObject.Parse(response);
                this.ParseErrorMessages(logResponse, respObject);
                // Success is defined only by the absence of parsed error messages; an empty
                // message list, including one from an empty JSON object, counts as a successful
                // log.
                logResponse.Successful = logResponse.Messages.Count <= 0;
                return logResponse;
            }
            catch (Exception ex)
            {
                // Log the exception and return a invalid response back to the caller
                Logger.Instance.Error(ex, "Failed to parse log event response");
                // The failure response carries the single ParseResponseException message, whatever
                // the underlying cause, such as a transport error or invalid JSON.
                ServiceResponse serviceResponse = new ServiceResponse { Successful = false };
                serviceResponse.AddMessage(ParseResponseException, null, true, null);
                return serviceResponse;
            }
        }

        #endregion
    }
}
