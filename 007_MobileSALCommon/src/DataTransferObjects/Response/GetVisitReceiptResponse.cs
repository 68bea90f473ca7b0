/*
 * Extends ServiceResponse with a single Receipt, the type that ReceiptMapper builds from JSON.
 */
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class GetVisitReceiptResponse : ServiceResponse
    {
        public GetVisitReceiptResponse()
        {
        }

        public Receipt Receipt { get; set; }
    }
}
