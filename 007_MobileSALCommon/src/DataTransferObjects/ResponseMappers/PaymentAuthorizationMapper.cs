using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    /// <summary>
    /// Reads the "PaymentAuthorization" object from a response into a PaymentAuthorization.
    /// </summary>
    public class PaymentAuthorizationMapper : ResponseMapperBase
    {
        public PaymentAuthorizationMapper()
        {

        }

        public static PaymentAuthorization Map(JObject o)
        {
            var t = o["PaymentAuthorization"];

            // A missing or null PaymentAuthorization yields null rather than an empty object.
            if (IsJTokenNull(t))
                return null;

            return new PaymentAuthorization
            {
                IsAuthorized = GetBoolFromJToken(t["IsAuthorized"], false),
                TransactionId = GetStringFromJToken(t["TransactionId"]),
                Amount = GetFloatFromJToken(t["Amount"], 0f),
                Message = GetStringFromJToken(t["Message"])
            };
        }
    }

}
