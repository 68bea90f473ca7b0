/*
 * Names, by its encrypted visit id, the visit whose receipt is requested.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class GetVisitReceiptRequest
    {
        public GetVisitReceiptRequest()
        {
        }
        public string PatientVisitIdEncrypted { get; set; }
    }
}
