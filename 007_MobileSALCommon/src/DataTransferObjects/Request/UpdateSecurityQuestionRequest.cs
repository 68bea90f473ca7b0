/*
 * Wraps the list of a user's security questions to update; the list is null until it is assigned.
 */
using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class UpdateSecurityQuestionRequest
    {
        public UpdateSecurityQuestionRequest()
        {
        }

       

        public List<UserSecurityQuestion> UserSecurityQuestions { get; set; }
    }
}
