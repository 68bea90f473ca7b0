/*
 * The base status and messages, plus one Doctor in DoctorOnCall.
 */
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class GetDoctorOnCallResponse : ServiceResponse
    {
        public GetDoctorOnCallResponse()
        {
        }

        public Doctor DoctorOnCall { get; set; }
    }
}
