/*
 * Sign-in credentials plus a remember-me flag and the device type, OS version and app version of
 * the caller.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class Login
    {
        public Login()
        {

        }

        public String UserName { get; set; }
        public String Password { get; set; }
        public bool RememberMe { get; set; }
        public String DeviceType { get; set; }
        public String OsVersion { get; set; }
        public String AppVersion { get; set; }
    }
}
