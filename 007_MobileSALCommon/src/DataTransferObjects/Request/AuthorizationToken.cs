/*
 * Holds a user name and password pair as two plain strings, with no checks on either.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class AuthorizationToken
    {
        public AuthorizationToken()
        {

        }
        public String UserName { get; set; }
        public String Password { get; set; }
    }
}
