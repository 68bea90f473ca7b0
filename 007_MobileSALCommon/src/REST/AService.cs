/*
 * Base class for service clients that turns raw JSON response strings into ServiceResponse
 * objects. Each Validate method parses the text with JObject.Parse, fills its result through
 * mappers and the typed token readers, then calls ParseErrorMessages, so that success also
 * requires that no message was added. Any exception during parsing or mapping, including the
 * InvalidCastException the readers throw on a wrong token type, is logged and turned into a failed
 * response carrying the error_parse_service_response code. The token readers share one rule: a
 * missing or JSON null token yields null or the given default, while a present token of another
 * type throws.
 */
using System;
using System.Collections.Generic;
using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.SAL.Common.DataTransferObjects.ResponseMappers;
using Mobile.Util.Common.Logging;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.REST
{
    public abstract class AService
    {
        /// <summary>
        /// Message code added to a failed response whenever parsing or mapping throws, as opposed
        /// to the codes sent by the server.
        /// </summary>
        protected const string ParseResponseException = "error_parse_service_response";

        protected AService()
        {
        }

        /// <summary>
        /// Used for replies that carry nothing beyond messages, so Successful is true only when
        /// ParseErrorMessages added nothing. For example, a body of {} adds no messages and
        /// succeeds, while a body that is not JSON throws in JObject.Parse and returns a failed
        /// response with the parse code.
        /// </summary>
        public ServiceResponse ValidateGenericResponse(string response)
        {
            var svcResponse = new ServiceResponse();
            try
            {
                Logger.Instance.Debug("Response: {0}", response);

                var o = JObject.Parse(response);
                ParseErrorMessages(svcResponse, o);

                svcResponse.Successful = svcResponse.Messages.Count < 1;
                return svcResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed validating response.");
                svcResponse.Successful = false;
                svcResponse.AddMessage(ParseResponseException);
            }
            return svcResponse;
        }

        /// <summary>
        /// Builds the account result in two stages: UserInfo and its UserIdEncrypted decide a first
        /// Successful value, then server messages can only turn it to false. The mappers read from
        /// the whole object o, not from UserInfo, and userName is used only in log lines.
        /// </summary>
        public UserAccountResponse ValidateLoginResponse(string response, string userName)
        {
            var accountResponse = new UserAccountResponse();

            try
            {
                Logger.Instance.Debug("Login response: {0}", response);

                var o = JObject.Parse(response);

                var userInfo = o["UserInfo"];
                // A missing or null UserInfo skips all mapping, so the result's other fields keep
                // their defaults.
                if (IsJTokenNull(userInfo))
                {
                    accountResponse.Successful = false;
                    Logger.Instance.Info("Login failed for user {0}.  UserInfo not found.", userName);
                }
                else
                {
                    accountResponse.PatientIdEncrypted = GetStringFromJToken(userInfo["PatientIdEncrypted"]);
                    accountResponse.UserIdEncrypted = GetStringFromJToken(userInfo["UserIdEncrypted"]);
                    accountResponse.UserFullName = GetStringFromJToken(userInfo["UserFullName"]);
                    accountResponse.Login = LoginMapper.Map(o);
                    accountResponse.PlanInfo = PlanInfoMapper.Map(o);
                    accountResponse.ActiveVisists = PatientVisitMapper.MapActiveVisitsList(o);
                    accountResponse.Patients = PatientMapper.MapList(o);

                    // Whitespace-only ids count as missing, so a value of "  " fails the login
                    // just like null.
                    if (!string.IsNullOrWhiteSpace(accountResponse.UserIdEncrypted))
                    {
                        accountResponse.Successful = true;
                    }
                    else
                    {
                        accountResponse.Successful = false;
                        Logger.Instance.Info("Login failed for user {0}.  Invalid UserId.", userName);
                    }
                }

                // This combines with the Successful value set above, so a missing UserInfo or empty
                // UserIdEncrypted fails the login even if the server sent no message.
                ParseErrorMessages(accountResponse, o);
                accountResponse.Successful = accountResponse.Successful && accountResponse.Messages.Count < 1;
                return accountResponse;
            }
            catch (Exception ex)
            {
                // A new object is returned, so fields mapped before the exception are not passed
                // on to the caller.
                Logger.Instance.Error(ex, "Failed to parse login response");
                var apiResponse = new UserAccountResponse { Successful = false };
                apiResponse.AddMessage(ParseResponseException);
                return apiResponse;
            }
        }

        /// <summary>
        /// Unlike ValidateLoginResponse, success here depends only on the absence of messages; no
        /// doctor field is checked.
        /// </summary>
        public DoctorAccountResponse ValidateDoctorLoginResponse(string response, string userName)
        {
            var accountResponse = new DoctorAccountResponse();

            try
            {
                Logger.Instance.Debug("Login response: {0}", response);

                var o = JObject.Parse(response);

                accountResponse.Doctor = DoctorMapper.Map(o);

                var schedule = new Schedule();
                // Missing or null StartTime and EndTime become DateTime.MinValue; a string that
                // Json.NET did not recognise as a date stays a String token, throws in the reader
                // and fails the whole response.
                schedule.StartTime = GetDateFromJToken(o["StartTime"], DateTime.MinValue);
                schedule.EndTime = GetDateFromJToken(o["EndTime"], DateTime.MinValue);
                accountResponse.CurrentSchedule = schedule;

                accountResponse.Login = LoginMapper.Map(o);               

                ParseErrorMessages(accountResponse, o);
                accountResponse.Successful = accountResponse.Messages.Count < 1;
                return accountResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to parse login response");
                var apiResponse = new DoctorAccountResponse { Successful = false };
                apiResponse.AddMessage(ParseResponseException);
                return apiResponse;
            }
        }

        /// <summary>
        /// UserMessages is read only when the ErrorMessages pass added nothing, so a reply with
        /// both lists reports only the error list. A pass also adds nothing when every code in its
        /// array is filtered out by CanAdd. When ErrorMessages is absent, the first pass may
        /// instead add messages from a top-level Message field, which also skips UserMessages.
        /// </summary>
        protected void ParseErrorMessages(ServiceResponse serviceResponse, JObject o)
        {
            if (!ParseMessages(serviceResponse, o, "ErrorMessages"))
            {
                ParseMessages(serviceResponse, o, "UserMessages");
            }
        }

        /// <summary>
        /// Returns true only if at least one message was added to serviceResponse. Each array entry
        /// needs a Code string, an AssociatedValueList array and an IsError boolean, because a
        /// missing one throws here or in CanAdd; the exception reaches the calling Validate method
        /// and becomes the parse failure code.
        /// </summary>
        private bool ParseMessages(ServiceResponse serviceResponse, JObject o, string msgType)
        {
            var errors = GetArrayFromJToken(o[msgType]);
            var hasMessages = false;
            if (errors != null)
            {
                foreach (var error in errors)
                {
                    var code = GetStringFromJToken(error["Code"]);
                    List<string> assocVals = GetArrayFromJToken(error["AssociatedValueList"]).ToObject<List<string>>();
                    var isError = GetBoolFromJToken(error["IsError"]);

                    List<string> errMsgs = null;
                    var errorMessages = GetArrayFromJToken(error["Messages"]);
                    // Messages is optional; without it, null is passed on to AddMessage.
                    if (errorMessages != null)
                        errMsgs = errorMessages.ToObject<List<string>>();

                    Logger.Instance.Info("Service Error Message.  Code:[{0}] AssociatedValues:[{1}] IsError:[{2}] Messages:[{3}]", code, assocVals, isError, errMsgs);
                   
                    // Skip certain messages carried over from web site
                    if (CanAdd(code))
                    {
                        serviceResponse.AddMessage(code, assocVals, isError, errMsgs);
                        hasMessages = true;
                    }
                }
            }
            else
            { 
                // Without the array, a top-level Message string is treated as a server failure:
                // the exact authorization-denied text adds AUTH_DENIED before
                // error_unknown_server, and any other text adds only error_unknown_server.
                var wcfException = GetStringFromJToken(o["Message"]);
                if (!string.IsNullOrWhiteSpace(wcfException))
                {
                    Logger.Instance.Error(wcfException);
                    if (wcfException == "Authorization has been denied for this request.")
                    {
                        serviceResponse.AddMessage("AUTH_DENIED");
                    }
                    serviceResponse.AddMessage("error_unknown_server");

                    hasMessages = true;
                }
            }

            return hasMessages;
        }

        /// <summary>
        /// Codes are compared after lowercasing and trimming, so " GEN_SUCCESS " is skipped as
        /// well.
        /// </summary>
        private bool CanAdd(string code)
        {
            code = code.ToLowerInvariant().Trim();

            // skip these messages, as they are not needed by mobile application
            if (code.Equals("gen_success") || code.Equals("pwdres_emailsent"))
                return false;

            return true;
        }

        /// <summary>
        /// A token counts as absent both when the property is missing, since the JObject indexer
        /// then returns null, and when it holds JSON null.
        /// </summary>
        protected bool IsJTokenNull(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Numbers and booleans are not converted: for {"x":5}, reading x throws here rather than
        /// returning "5".
        /// </summary>
        protected string GetStringFromJToken(JToken token)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }
            if (token.Type != JTokenType.String)
            {
                throw new InvalidCastException("Cannot cast token as a string");
            }
            return (string)token;
        }

        /// <summary>
        /// Unlike the overloads below, this one takes no default, so an absent field throws.
        /// </summary>
        protected bool GetBoolFromJToken(JToken token)
        {
            if (IsJTokenNull(token))
            {
                throw new InvalidCastException("Cannot cast a null token as a bool");
            }
            if (token.Type != JTokenType.Boolean)
            {
                throw new InvalidCastException("Cannot cast token as a bool");
            }
            return (bool)token;
        }
        protected bool GetBoolFromJToken(JToken token, bool defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }
            if (token.Type != JTokenType.Boolean)
            {
                throw new InvalidCastException("Cannot cast token as a bool");
            }
            return (bool)token;
        }
        /// <summary>
        /// Returns null for an absent field, which keeps absence distinct from false.
        /// </summary>
        protected bool? GetBoolFromJTokenNullable(JToken token)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }
            if (token.Type != JTokenType.Boolean)
            {
                throw new InvalidCastException("Cannot cast token as a bool");
            }
            return (bool?)token;
        }

        /// <summary>
        /// Only Integer tokens pass, so a value written as 5.0 is a Float token and throws.
        /// </summary>
        protected long GetLongFromJToken(JToken token, long defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }
            if (token.Type != JTokenType.Integer)
            {
                throw new InvalidCastException("Cannot cast token as a long");
            }
            return (long)token;
        }

        /// <summary>
        /// As with the long reader, only Integer tokens are accepted.
        /// </summary>
        protected int GetIntFromJToken(JToken token, int defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }
            if (token.Type != JTokenType.Integer)
            {
                throw new InvalidCastException("Cannot cast token as a int");
            }
            return (int)token;
        }
        protected float GetFloatFromJToken(JToken token, float defaultValue = 0f)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }
            // A whole number such as 5 is parsed as an Integer token and is read as a float too.
            if (token.Type != JTokenType.Float && token.Type != JTokenType.Integer)
            {
                throw new InvalidCastException("Cannot cast token as a float");
            }
            return (float)token;
        }

        /// <summary>
        /// Returns the default for absent values; only tokens that parsing already turned into
        /// dates are accepted.
        /// </summary>
        protected DateTime GetDateFromJToken(JToken token, DateTime defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }
            if (token.Type != JTokenType.Date)
            {
                throw new InvalidCastException("Cannot cast token as a date");
            }
            return (DateTime)token;
        }

        /// <summary>
        /// Absent values give null, so callers can tell a missing date apart from a real one.
        /// </summary>
        protected DateTime? GetDateFromJTokenNullable(JToken token, DateTime? defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }
            if (token.Type != JTokenType.Date)
            {
                throw new InvalidCastException("Cannot cast token as a date");
            }
            return (DateTime?)token;
        }

        /// <summary>
        /// Returns null rather than an empty array for absent values, so callers check for null
        /// before iterating, as ParseMessages does.
        /// </summary>
        protected JArray GetArrayFromJToken(JToken token)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }
            if (token.Type != JTokenType.Array)
            {
                throw new InvalidCastException("Cannot cast token as an array");
            }
            return (JArray)token;
        }
    }
}
