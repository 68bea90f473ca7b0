/*
 * Each public method builds its own RESTProvider and posts JSON, or no body, to a
 * ServiceConfiguration endpoint with the AuthToken from the base class. It then hands the raw
 * reply string to a validator. The validators here read one list property and mark the response
 * successful only when ParseErrorMessages added no message. An unparsable reply comes back as a
 * failed response holding ParseResponseException, but exceptions from PostAsync itself are not
 * caught here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.DataTransferObjects.Request;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.SAL.Common.REST;

using Mobile.Util.Common.Logging;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.ServiceAccess
{
    /// <summary>
    /// Calls on the signed-in user's own account: password and security questions.
    /// </summary>
    public class UserAdminService
        : AAuthenticateService
    {
        #region constructors

        /// <summary>
        /// The credentials go to the base class, which provides the AuthToken sent by every call
        /// below.
        /// </summary>
        public UserAdminService(string userName, string password)
            : base(userName, password) { }

        #endregion

        #region methods

        public async Task<ServiceResponse> UpdatePassword(string oldPassword, string newPassword, string confirmPassword)
        {
            // Nothing here compares NewPassword with ConfirmPassword or rejects null; a null
            // argument becomes a JSON null in the body.
            UpdatePasswordRequest request = new UpdatePasswordRequest
                {
                    OldPassword = oldPassword,
                    NewPassword = newPassword,
                    ConfirmPassword = confirmPassword
                };

            string jsonRequest = JsonConvert.SerializeObject(request);
            RESTProvider provider = new RESTProvider();
            string response = await provider.PostAsync(ServiceConfiguration.UpdatePassword, jsonRequest, this.AuthToken);
            // ValidateGenericResponse comes from the base chain, and its result is typed as a
            // plain ServiceResponse.
            return ValidateGenericResponse(response);
        }

        public async Task<GetUserSecurityQuestionsResponse> GetUserSecurityQuestions()
        {
            RESTProvider provider = new RESTProvider();
            // No body is sent, so the auth token is the only input.
            string response = await provider.PostAsync(ServiceConfiguration.GetUserSecurityQuestions, null, this.AuthToken);
            return ValidateUserSecurityQuestionsResponse(response);
        }

        /// <summary>
        /// The full list of questions a user can choose from.
        /// </summary>
        public async Task<PatientSecurityQuestionsResponse> GetSecurityQuestions()
        {
            RESTProvider provider = new RESTProvider();
            string response = await provider.PostAsync(ServiceConfiguration.LookupSecurityQuestionList, null, this.AuthToken);
            return ValidateSecurityQuestionsResponse(response);
        }

        /// <summary>
        /// Example: a reply {"UserSecurityQuestions":[...]} for which ParseErrorMessages adds
        /// nothing gives the list and Successful true. A reply without that property leaves the
        /// list null and can still succeed.
        /// </summary>
        GetUserSecurityQuestionsResponse ValidateUserSecurityQuestionsResponse(string response)
        {
            GetUserSecurityQuestionsResponse verifyResponse = new GetUserSecurityQuestionsResponse();

            try
            {
                Logger.Instance.Debug("Get user security questions response: {0}", response);
                // JObject.Parse throws on null, empty or non-object text such as a JSON array, and
                // the catch below turns each case into a failed response.
                JObject oResponse = JObject.Parse(response);

                JToken token = oResponse["UserSecurityQuestions"];
                // Only a missing property is skipped. An explicit JSON null is a non-null JToken,
                // which ToObject turns into a null list.
                if (token != null)
                {
                    // SecurityQuestions is not set here and stays null.
                    verifyResponse.UserSecurityQuestions = token.ToObject<List<UserSecurityQuestion>>();
                }

                // This must run before Successful is computed, because that line counts the
                // messages it adds.
                ParseErrorMessages(verifyResponse, oResponse);

                // Zero messages gives true and one or more gives false, whatever the messages say.
                verifyResponse.Successful = verifyResponse.Messages.Count < 1;
                return verifyResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Get user security questions failed");
                // A new object is returned instead of verifyResponse, so a list parsed before the
                // failure is dropped.
                GetUserSecurityQuestionsResponse cResponse = new GetUserSecurityQuestionsResponse() { Successful = false };
                cResponse.AddMessage(ParseResponseException);
                return cResponse;
            }
        }

        /// <summary>
        /// Same steps as ValidateUserSecurityQuestionsResponse, but it reads SecurityQuestions into
        /// a PatientSecurityQuestionsResponse, with the same missing, null and unparsable cases.
        /// </summary>
        PatientSecurityQuestionsResponse ValidateSecurityQuestionsResponse(string response)
        {
            PatientSecurityQuestionsResponse verifyResponse = new PatientSecurityQuestionsResponse();

            try
            {
                Logger.Instance.Debug("Get security questions response: {0}", response);
                JObject oResponse = JObject.Parse(response);

                JToken token = oResponse["SecurityQuestions"];
                if (token != null)
                {
                    verifyResponse.SecurityQuestions = token.ToObject<List<SecurityQuestion>>();
                }

                ParseErrorMessages(verifyResponse, oResponse);

                verifyResponse.Successful = verifyResponse.Messages.Count < 1;
                return verifyResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Get security questions failed");
                PatientSecurityQuestionsResponse cResponse = new PatientSecurityQuestionsResponse() { Successful = false };
                cResponse.AddMessage(ParseResponseException);
                return cResponse;
            }
        }

        #endregion
    }
}
