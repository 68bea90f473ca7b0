/*
 * Plain JSON body that UserAdminService.UpdatePassword fills from its three arguments, copied as
 * given.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    /// <summary>
    /// Changes the signed-in user's password.
    /// </summary>
    public class UpdatePasswordRequest
    {
        public UpdatePasswordRequest()
        {
        }

        public String OldPassword { get; set; }
        public String NewPassword { get; set; }
        public String ConfirmPassword { get; set; }
    }
}
