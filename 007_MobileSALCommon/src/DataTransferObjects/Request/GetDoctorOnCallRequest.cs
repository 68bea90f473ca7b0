/*
 * Asks for the doctor on call, with a state id that may stay null.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class GetDoctorOnCallRequest
    {
        public GetDoctorOnCallRequest()
        {
        }

        public long? StateId { get; set; }
    }
}
