/*
 * Request body holding a single string property for an encrypted patient identifier.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class PatientDetailsRequest
    {
        public string PatientIdEncrypted { get; set; }
    }
}
