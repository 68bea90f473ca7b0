/*
 * Has the same six properties as Login, but it has no access modifier, so the class is internal
 * and visible only inside this assembly.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    class LoginRequest
    {
        public LoginRequest()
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
