/*
 * Response that carries three lists: patients, visit reasons and states. The last two have the
 * same types as the lists that VisitReasonMapper and StateMapper build.
 */
using System.Collections.Generic;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class InitiatePatientVisitResponse : ServiceResponse
    {
        public List<Patient> Patients { get; set; }
        public List<VisitReason> VisitReasons { get; set; }
        public List<State> States { get; set; }
    }
}
