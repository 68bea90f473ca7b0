/*
 * Turns billing and payment-option data into JSON requests, sends them to configured billing
 * endpoints through a new RESTProvider per call, and converts each JSON reply into a typed
 * response object. Each public call passes the AuthToken held by the AAuthenticateService base
 * along with its request. The three private Validate methods share one pattern: log the raw reply,
 * parse it with Json.NET, map the expected sections, collect error messages, and mark the response
 * successful only when no message was collected. Any exception while parsing or mapping is logged
 * and turned into a fresh failed response, so callers get an object back instead of the exception.
 */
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
    /// Billing calls for the authenticated user: a card authorization for a visit, a visit payment
    /// from a stored option, and adding, updating and listing stored payment options.
    /// </summary>
    public class BillingService
        : AAuthenticateService
    {
        #region constructors

        /// <summary>
        /// Credentials go straight to the base class; nothing here contacts the server.
        /// </summary>
        public BillingService(string userName, string password)
            : base(userName, password) { }

        #endregion

        #region methods

        /// <summary>
        /// Builds the authorization request from the Billing entry plus the device type and
        /// notification token, posts it to BillingPost, and hands the raw reply to
        /// ValidateBillingAuthorizationResponse.
        /// </summary>
        public async Task<BillingAuthorizationResponse> Authorize(
            Billing billing,
            string deviceType,
            string notifToken)
        {
            string[] name = null;
            try
            {
                // Splits at the first space only, so a FirstName of "Mary Ann Smith" gives "Mary"
                // and "Ann Smith"; the split is kept only when LastName is null or empty.
                name = billing.FirstName.Split(new[] { ' ' }, 2);
                if (name.Length < 2 || !string.IsNullOrEmpty(billing.LastName))
                {
                    // With no space in FirstName, or with LastName filled in, the separate
                    // FirstName and LastName fields are used as they stand.
                    name = new[] { billing.FirstName, billing.LastName };
                }
            }
            catch (Exception)
            {
                // Split throws when FirstName is null, and this catch falls back to the two fields
                // as given, so name always has two entries before the request is built.
                name = new[] { billing.FirstName, billing.LastName };
            }

            BillingAuthorizationRequest request = new BillingAuthorizationRequest
                {
                    FirstName = name[0],
                    LastName = name[1],
                    Address1 = billing.Address1,
                    City = billing.City,
                    PostalCode = billing.PostalCode,
                    StateAbbreviation = billing.StateAbbreviation,
                    CardNumber = billing.CardNumber,
                    ExpirationDateMonth = billing.ExpirationDateMonth,
                    ExpirationDateYear = billing.ExpirationDateYear,
                    CVV2 = billing.CVV2,
                    PatientVisitIdEncrypted = billing.PatientVisitIdEncrypted,
                    Amount = billing.Amount,
                    SavePaymentOption = billing.SavePaymentOption,
                    NotificationDeviceType = deviceType,
                    NotificationToken = notifToken
                };

            string jsonRequest = JsonConvert.SerializeObject(request);
            RESTProvider provider = new RESTProvider();
            // PostAsync is outside any try block here, so its exceptions propagate to the caller;
            // only failures in parsing the reply become a failed response.
            string response = await provider.PostAsync(ServiceConfiguration.BillingPost, jsonRequest, this.AuthToken);
            return ValidateBillingAuthorizationResponse(response);
        }

        /// <summary>
        /// Pays for a visit with a stored payment option, identified by userPaymentOptionId,
        /// instead of raw card data; ValidateAuthorizeVisitPaymentResponse maps the reply into
        /// payment authorization and doctor data.
        /// </summary>
        public async Task<AuthorizeVisitPaymentResponse> AuthorizeVisitPayment(
            long userPaymentOptionId,
            string visitIdEncrypted,
            float copayAmount,
            bool enterWaitingRoom,
            string deviceType,
            string notifToken,
            string videoPlatformVersion)
        {
            AuthorizeVisitPaymentRequest request = new AuthorizeVisitPaymentRequest
                {
                    UserPaymentOptionId = userPaymentOptionId,
                    PatientVisitIdEncrypted = visitIdEncrypted,
                    Amount = copayAmount,
                    EnterWaitingRoom = enterWaitingRoom,
                    NotificationDeviceType = deviceType,
                    NotificationToken = notifToken,
                    VideoPlatformVersion = videoPlatformVersion
                };

            string jsonRequest = JsonConvert.SerializeObject(request);
            RESTProvider provider = new RESTProvider();
            string response = await provider.PostAsync(ServiceConfiguration.BillingAuthorizeVisitPayment, jsonRequest, this.AuthToken);
            return ValidateAuthorizeVisitPaymentResponse(response);
        }

        /// <summary>
        /// Sends the plain card number of a new option; the reply goes through the same parser as
        /// GetPaymentOptions, so the caller receives whatever option lists the reply carries.
        /// </summary>
        public async Task<GetPaymentOptionsResponse> AddPaymentOption(PaymentOption paymentOption)
        {
            AddPaymentOptionRequest request = new AddPaymentOptionRequest
            {
                CardNumber = paymentOption.CardNumber,
                CVV2 = paymentOption.CVV2,
                ExpirationDateMonth = paymentOption.ExpirationDateMonth,
                ExpirationDateYear = paymentOption.ExpirationDateYear,
                FullName = paymentOption.FullName,
                PaymentOptionTypeId = paymentOption.PaymentOptionTypeId,
                PostalCode = paymentOption.PostalCode,
                IsDefault = paymentOption.IsDefault,
            };

            string jsonRequest = JsonConvert.SerializeObject(request);
            RESTProvider provider = new RESTProvider();
            string response = await provider.PostAsync(ServiceConfiguration.BillingAddPaymentOption, jsonRequest, this.AuthToken);
            return ValidateBillingGetPaymentOptionsResponse(response);
        }

        public async Task<GetPaymentOptionsResponse> UpdatePaymentOption(PaymentOption paymentOption)
        {
            // Targets an existing option by UserPaymentOptionId and sends the encrypted card
            // number, not the plain CardNumber used by AddPaymentOption; IsActive is carried as
            // well.
            UpdatePaymentOptionRequest request = new UpdatePaymentOptionRequest
            {
                IsActive = paymentOption.IsActive,
                IsDefault = paymentOption.IsDefault,
                UserPaymentOptionId = paymentOption.UserPaymentOptionId,

                CardNumberEncrypted = paymentOption.CardNumberEncrypted,
                CVV2 = paymentOption.CVV2,
                ExpirationDateMonth = paymentOption.ExpirationDateMonth,
                ExpirationDateYear = paymentOption.ExpirationDateYear,
                FullName = paymentOption.FullName,
                PaymentOptionTypeId = paymentOption.PaymentOptionTypeId,
                PostalCode = paymentOption.PostalCode,
            };

            string jsonRequest = JsonConvert.SerializeObject(request);
            RESTProvider provider = new RESTProvider();
            string response = await provider.PostAsync(ServiceConfiguration.BillingUpdatePaymentOption, jsonRequest, this.AuthToken);
            return ValidateBillingGetPaymentOptionsResponse(response);
        }

        /// <summary>
        /// Plain GET with no body; its reply is read by the same parser as the add and update
        /// calls.
        /// </summary>
        public async Task<GetPaymentOptionsResponse> GetPaymentOptions()
        {
            RESTProvider provider = new RESTProvider();
            string response = await provider.GetAsync(ServiceConfiguration.BillingGetPaymentOptions, this.AuthToken);
            return ValidateBillingGetPaymentOptionsResponse(response);
        }

        /// <summary>
        /// Reads two optional lists; a key missing from the reply leaves that property untouched
        /// rather than failing.
        /// </summary>
        GetPaymentOptionsResponse ValidateBillingGetPaymentOptionsResponse(string response)
        {
            GetPaymentOptionsResponse verifyResponse = new GetPaymentOptionsResponse();

            try
            {
                Logger.Instance.Debug("Billing get payment options response: {0}", response);
                JObject oResponse = JObject.Parse(response);

                JToken token = oResponse["UserPaymentOptions"];
                if (token != null)
                {
                    verifyResponse.PaymentOptions = token.ToObject<List<PaymentOption>>();
                }

                token = oResponse["PaymentOptionTypes"];
                if (token != null)
                {
                    verifyResponse.PaymentOptionsTypes =  token.ToObject<List<PaymentOptionType>>();
                } 
                
                // The base class's ParseErrorMessages fills Messages, which the next line uses to
                // decide success, so it has to run before Successful is set.
                ParseErrorMessages(verifyResponse, oResponse);

                // With zero messages Successful is true; with one or more it is false even if the
                // lists were read.
                verifyResponse.Successful = verifyResponse.Messages.Count < 1;
                return verifyResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Billing get payment options failed");
                // The partly filled verifyResponse is dropped; callers see only Successful false
                // and the single ParseResponseException message.
                GetPaymentOptionsResponse cResponse = new GetPaymentOptionsResponse() { Successful = false };
                cResponse.AddMessage(ParseResponseException);
                return cResponse;
            }
        }

        /// <summary>
        /// Maps the payment authorization and doctor sections from one parsed object; if either
        /// mapper throws, the whole reply is handled as unparseable.
        /// </summary>
        AuthorizeVisitPaymentResponse ValidateAuthorizeVisitPaymentResponse(string response)
        {
            AuthorizeVisitPaymentResponse verifyResponse = new AuthorizeVisitPaymentResponse();

            try
            {
                Logger.Instance.Debug("Authorize visit payment response: {0}", response);
                JObject oResponse = JObject.Parse(response);

                verifyResponse.PaymentAuthorization = PaymentAuthorizationMapper.Map(oResponse);
                verifyResponse.Doctor = DoctorMapper.Map(oResponse);

                ParseErrorMessages(verifyResponse, oResponse);

                verifyResponse.Successful = verifyResponse.Messages.Count < 1;
                return verifyResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Authorize visit payment failed");
                AuthorizeVisitPaymentResponse cResponse = new AuthorizeVisitPaymentResponse() { Successful = false };
                cResponse.AddMessage(ParseResponseException);
                return cResponse;
            }
        }

        /// <summary>
        /// Same flow as ValidateAuthorizeVisitPaymentResponse, but maps the Billing section instead
        /// of a payment authorization; its result is what Authorize returns.
        /// </summary>
        BillingAuthorizationResponse ValidateBillingAuthorizationResponse(string response)
        {
            BillingAuthorizationResponse verifyResponse = new BillingAuthorizationResponse();

            try
            {
                Logger.Instance.Debug("Billing authorization response: {0}", response);
                JObject oResponse = JObject.Parse(response);

                verifyResponse.Billing = BillingMapper.Map(oResponse);
                verifyResponse.Doctor = DoctorMapper.Map(oResponse);

                ParseErrorMessages(verifyResponse, oResponse);

                verifyResponse.Successful = verifyResponse.Messages.Count < 1;
                return verifyResponse;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Billing authorization failed");
                BillingAuthorizationResponse cResponse = new BillingAuthorizationResponse() { Successful = false };
                cResponse.AddMessage(ParseResponseException);
                return cResponse;
            }
        }

        #endregion
    }
}
