/*
 * Builds a Login from the Login property of a response object, copying the user name, the password
 * and the device, OS and app version strings.
 */
using Newtonsoft.Json.Linq;

using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class LoginMapper : ResponseMapperBase
    {
        public LoginMapper()
        {
        }

        public static Login Map(JObject o)
        {
            // The argument must not be null; only the nested Login token is checked, and when it
            // is missing the method logs at info level and returns null.
            var loginLabel = o["Login"];
            if (IsJTokenNull(loginLabel))
            {
                Logger.Instance.Info("There is no Login found.");
                return null;
            }

            return new Login
            {
                UserName = GetStringFromJToken(loginLabel["UserName"]),
                Password = GetStringFromJToken(loginLabel["Password"]),
                DeviceType = GetStringFromJToken(loginLabel["DeviceType"]),
                OsVersion = GetStringFromJToken(loginLabel["OsVersion"]),
                AppVersion = GetStringFromJToken(loginLabel["AppVersion"])
            };

        }
    }
}
