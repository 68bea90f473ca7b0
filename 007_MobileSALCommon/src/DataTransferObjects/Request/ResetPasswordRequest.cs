/*
 * Names the account to reset with a single field that holds either an email address or a user
 * name.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class ResetPasswordRequest
    {
        public ResetPasswordRequest()
        {

        }
        public String EmailAddressOrUserName { get; set; }
    }
}
