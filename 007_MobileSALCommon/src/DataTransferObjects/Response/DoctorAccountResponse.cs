using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    /// <summary>
    /// Reply for a doctor's account: the doctor, the current schedule and the login.
    /// </summary>
    public class DoctorAccountResponse : ServiceResponse
    {
        public DoctorAccountResponse()
        {
        }

        public Doctor Doctor { get; set; }
        public Schedule CurrentSchedule { get; set; }
        public Login Login { get; set; }
    }
}
