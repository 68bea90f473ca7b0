using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    /// <summary>
    /// The user's chosen questions and answers; SecurityQuestions is filled with the full question
    /// list by the caller.
    /// </summary>
    public class GetUserSecurityQuestionsResponse : ServiceResponse
    {
        public GetUserSecurityQuestionsResponse()
        {
        }

        public List<UserSecurityQuestion> UserSecurityQuestions { get; set; }
        public List<SecurityQuestion> SecurityQuestions { get; set; }
    }
}
