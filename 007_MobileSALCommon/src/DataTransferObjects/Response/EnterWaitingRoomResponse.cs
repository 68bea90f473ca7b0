/*
 * Response that gives a Doctor, a PlanInfo and a flag recording whether a video consult was
 * requested.
 */
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class EnterWaitingRoomResponse : ServiceResponse
    {
        public Doctor Doctor { get; set; }
        public PlanInfo PlanInfo { get; set; }
        public bool VideoConsultRequested{ get; set; }
    }
}
