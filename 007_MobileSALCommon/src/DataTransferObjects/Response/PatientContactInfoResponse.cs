/*
 * Extends ServiceResponse with one patient's contact details, of the type PatientContactMapper
 * builds, plus a list of states.
 */
using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class PatientContactInfoResponse : ServiceResponse
    {
        public PatientContactInfoResponse()
        {
        }

        public PatientContact PatientContact { get; set; }

        public List<State> States { get; set; }
    }
}
