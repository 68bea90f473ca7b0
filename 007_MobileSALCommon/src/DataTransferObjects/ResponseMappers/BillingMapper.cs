/*
 * Turns the "Billing" member of a service response into a Billing object, using the field readers
 * from ResponseMapperBase.
 */
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class BillingMapper : ResponseMapperBase
    {
        public BillingMapper()
        {

        }

        public static Billing Map(JObject o)
        {
            var t = o["Billing"];
            
            // When IsJTokenNull reports the member as null, the method returns null rather than an
            // empty Billing, so callers need a null check.
            if (IsJTokenNull(t))
                return null;

            // The JSON keys match the property names one for one, and the int reads pass 1 and
            // 1970 as defaults for the expiry month and year.
            var billing = new Billing
            {
                FirstName = GetStringFromJToken(t["FirstName"]),
                LastName = GetStringFromJToken(t["LastName"]),
                Address1 = GetStringFromJToken(t["Address1"]),
                City = GetStringFromJToken(t["City"]),
                PostalCode = GetStringFromJToken(t["PostalCode"]),
                StateAbbreviation = GetStringFromJToken(t["StateAbbreviation"]),
                CardNumber = GetStringFromJToken(t["CardNumber"]),
                ExpirationDateMonth = GetIntFromJToken(t["ExpirationDateMonth"], 1),
                ExpirationDateYear = GetIntFromJToken(t["ExpirationDateYear"], 1970),
                CVV2 = GetStringFromJToken(t["CVV2"]),
            };

            return billing;
        }
    }

}
