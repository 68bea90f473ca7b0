/*
 * Extends ServiceResponse with a list of SecurityQuestion objects, a different type from the
 * UserSecurityQuestion that the update request sends.
 */
using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class PatientSecurityQuestionsResponse : ServiceResponse
    {
        public PatientSecurityQuestionsResponse()
        {
        }

		public List<SecurityQuestion> SecurityQuestions { get; set; }
    }
}
