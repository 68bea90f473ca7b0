/*
 * Sends account requests to the backend as JSON over REST: login with device details, password
 * reset, and an app version lookup. Each method serializes a request object, posts it through a
 * new RESTProvider to an endpoint taken from ServiceConfiguration, and then builds its result from
 * the response string. Error messages are gathered by the inherited ParseErrorMessages.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.DataTransferObjects.Request;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.Util.Common.Logging;
using Mobile.SAL.Common.REST;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Mobile.SAL.Common.ServiceAccess {
	public class LoginService
		: AService {

		public async Task<UserAccountResponse> LogIn( string userName, string password, string appVer ) {

			// The device is described by its manufacturer and model, and the OS by its release
			// string, so the server receives both with the credentials.
			string androidDescription = String.Format( "Android: {0} {1}",
				global::Android.OS.Build.Manufacturer, global::Android.OS.Build.Model );
			string androidVersion = global::Android.OS.Build.VERSION.Release;

			// RememberMe is sent as true on every login.
			LoginRequest request = new LoginRequest {
				UserName = userName,
				Password = password,
				RememberMe = true,
				DeviceType = androidDescription,
				OsVersion = androidVersion,
				AppVersion = appVer
			};

			//	serialize request object
			string input = JsonConvert.SerializeObject( request );

			var provider = new RESTProvider();

			string responseString = await provider.PostAsync(
				ServiceConfiguration.GetUserAccount,
				input,
				null,
				true );

			// The username is passed along with the raw response, so validation can relate the
			// returned account to the name that was used to log in.
			UserAccountResponse result = ValidateLoginResponse( responseString, userName );

			return result;
		}

		public async Task<ServiceResponse> ResetPassword( string userNameEmail ) {

			var request = new ResetPasswordRequest {
				EmailAddressOrUserName = userNameEmail
			};

			//	serialize request object
			string input = JsonConvert.SerializeObject( request );

			var provider = new RESTProvider();

			string responseString = await provider.PostAsync(
				ServiceConfiguration.PasswordResetRequest,
				input,
				null,
				true );

			Logger.Instance.Debug( "Reset password response: {0}", responseString );

			var result = new ServiceResponse();
			var jobject = JObject.Parse( responseString );

			ParseErrorMessages( result, jobject );

			// Success is derived only from the parsed messages, so a response with no error
			// messages counts as successful.
			result.Successful = result.Messages.Count < 1;

			return result;
		}

		public async Task<String> GetCurrentAppVersion( string platform ) {
			var request = new AppVersionRequest {
				AppName = platform
			};
			
			var input = JsonConvert.SerializeObject( request );
			var provider = new RESTProvider();
			string responseString = await provider.PostAsync( ServiceConfiguration.LookupAppVersion, input, null, true );

			Logger.Instance.Debug( "App version response: {0}", responseString );

			var result = new ServiceResponse();
			var jobject = JObject.Parse( responseString );

			string versionNumber = null;

			try {
				// If reading Version fails, the error is logged and versionNumber stays null, so
				// the caller gets null instead of an exception.
				versionNumber = GetStringFromJToken( jobject[ "Version" ] );
			} catch ( Exception exc ) {
				Logger.Instance.Error( exc, "Error getting app version" );
			}

			ParseErrorMessages( result, jobject );

			result.Successful = result.Messages.Count < 1;

			return versionNumber;
		}
	}
}
