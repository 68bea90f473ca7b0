/*
 * Maps the "VisitPayments" array into VisitPayment objects that carry an id, an amount, a date and
 * a transaction id. MapList returns an empty list when the array is missing or null, and otherwise
 * applies Map per element, keeping null entries for null elements.
 */
using System.Collections.Generic;
using System.Linq;
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class VisitPaymentMapper : ResponseMapperBase
    {
        public static List<VisitPayment> MapList(JObject o)
        {
            var visitPayments = new List<VisitPayment>();
            var visitPaymentTokens = GetArrayFromJToken(o["VisitPayments"]);

            if (IsJTokenNull(visitPaymentTokens))
            {
                return visitPayments;
            }

            visitPayments.AddRange(visitPaymentTokens.Select(Map));

            return visitPayments;
        }

        public static VisitPayment Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            // PaymentAmount accepts integer or decimal JSON, so 25 becomes 25.0f. A missing amount
            // gives 0, and a missing date gives default(DateTime).
            return new VisitPayment
                   {
                        VisitPaymentId = GetLongFromJToken(t["VisitPaymentId"], 0),
                        PaymentAmount = GetFloatFromJToken(t["PaymentAmount"], 0),
                        PaymentDate = GetDateFromJToken(t["PaymentDate"], default(System.DateTime)),
                        TransactionId = GetStringFromJToken(t["TransactionId"])
                   };
        }
    }
}
