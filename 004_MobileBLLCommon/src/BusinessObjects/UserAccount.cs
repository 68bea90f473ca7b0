using System;
using System.Threading.Tasks;
using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.ServiceAccess;
using Mobile.Util.Common.Logging;
using Mobile.Util.Common.Validation;
using Mobile.SAL.Common.DataTransferObjects.Response;
using System.Collections.Generic;
using Mobile.SAL.Common.DataTransferObjects.Request;

namespace Mobile.BLL.Common.BusinessObjects
{
	public class UserAccount
	{
		public UserAccount ()
		{
		}

		public async Task<ServiceResponse> LogIn(string userName, string password, string appVersion)
		{
			try
			{
				var service = new LoginService ();
				var userResponse = await service.LogIn (userName, password, appVersion);
				bool passwordResetRequired = false;

				if (!userResponse.Successful && userResponse.Messages != null && userResponse.Messages.Count > 0) {
					string resultCode = userResponse.Messages [0].Code;

					if (resultCode.ToLower ().Equals ("auth_resetpwd")) {
						// set successful = true for internal processing (user navigates to change password screen)
						userResponse.Successful = true;
						passwordResetRequired = true;
					}
					else if (resultCode.ToLower ().Equals ("ben_future")) {

						try {
							User.Instance.BenefitsStartDate = userResponse.ParseAssociatedValueDateTime ();

							if (User.Instance.BenefitsStartDate.HasValue) {
								Logger.Instance.Info ("Future benefits start date: {0}", User.Instance.BenefitsStartDate);
								// set successful = true for internal processing (user navigates to app with warning
								userResponse.Successful = true;
							}
							else {
								Logger.Instance.Warn ("Missing future benefits start date.");
							}
						}
						catch (Exception e) {
							Logger.Instance.Error (e, "Failed processing future benefits code");
						}
					}
				}


				if (userResponse.Successful) {
					User.Instance.UpdateUserAfterLogin (
						userResponse.Login.UserName, 
						userResponse.UserFullName, 
						password, 
						userResponse.UserIdEncrypted, 
						userResponse.PlanInfo.OrganizationName, 
						userResponse.PlanInfo.OrganizationLogoPath,
						userResponse.PlanInfo.Copay,
						userResponse.PatientIdEncrypted,
						userResponse.ActiveVisists,
						userResponse.Patients,
						passwordResetRequired);
				}

				return userResponse;
			}
			catch (Exception e) {
				Logger.Instance.Error (e, "Login failed");
				return new UserAccountResponse { Successful = false };
			}
		}


		public async Task<bool> IsNewAppVersionAvailable(string appVersion)
		{
			try
			{
				string platformIdentifier = null;

				#if __IOS__
				platformIdentifier = "iOS";
				#elif __ANDROID__
				platformIdentifier = "Android";
				#else
				Logger.Instance.Error("Unkown platform.");
				#endif


				var service = new LoginService ();
				var currentAppVersion = await service.GetCurrentAppVersion (platformIdentifier);

				bool newVersionAvailable = false;

				if (!String.IsNullOrEmpty(currentAppVersion))
				{
					// remove V from UDB version number
					currentAppVersion = currentAppVersion.Replace("V", String.Empty).Replace("v", String.Empty);
					
					var currentVersion = Version.Parse (currentAppVersion);
					Logger.Instance.Info ("current version: {0}", currentVersion.ToString());
					User.Instance.AvailableAppVersion = currentVersion;

					var version = Version.Parse (appVersion);
					Logger.Instance.Info ("app version: {0}", version.ToString());

					if (version.CompareTo (currentVersion) == -1) {
						newVersionAvailable = true;
					}

				}

				return newVersionAvailable;

			}
			catch(Exception e)
			{
				Logger.Instance.Error (e, "Get current version failed.");
                return false;
			}
		}


		public async Task<ServiceResponse> ResetPassword(string email)
		{
			try
			{
				var service = new LoginService ();

				return await service.ResetPassword (email);
			}
			catch (Exception e) {
				Logger.Instance.Error (e, "Reset password failed");

				return new UserAccountResponse { Successful = false };
			}
		}

		public async Task<ServiceResponse> ChangePassword(string oldPassword, string newPassword, string confirmPassword)
		{
			try
			{
				var user = User.Instance;
				var service = new UserAdminService (user.UserName, user.Password);

				var response = await service.UpdatePassword (oldPassword, newPassword, confirmPassword);

				if (response.Successful) {
					user.Password = newPassword;
				}

				return response;
			}
			catch (Exception e) {
				Logger.Instance.Error (e, "Update password failed");

				return new UpdatePasswordResponse { Successful = false };
			}
		}

		public static async Task<GetUserSecurityQuestionsResponse> GetUserSecurityQuestions()
		{
			try 
			{
				var user = User.Instance;
				var service = new UserAdminService (user.UserName, user.Password);
				var response = await service.GetUserSecurityQuestions ();

				if (response.Successful) {
					var securityQuestionsResponse = await service.GetSecurityQuestions ();
					response.Successful = securityQuestionsResponse.Successful;

					if (securityQuestionsResponse.Successful) {
						response.SecurityQuestions = securityQuestionsResponse.SecurityQuestions;
					}
				}

				return response;
			}
			catch (Exception e) {
				Logger.Instance.Error (e, "Get user security questions failed");

				return new GetUserSecurityQuestionsResponse { Successful = false };
			}
		}


		public async Task<ServiceResponse> UpdateSecurityQuestions(List<UserSecurityQuestion> questions)
		{
			try 
			{
				var service = new PatientDetailService (User.Instance.UserName, User.Instance.Password);

				var response = await service.UpdateSecurityQuestions (questions);

				return response;
			}
			catch (Exception e) {
				Logger.Instance.Error (e, "Registration.UpdateSecurityQuestions failed");

				return new ServiceResponse { Successful = false };
			}
		}

		#region Billing

		public static async Task<GetPaymentOptionsResponse> GetPaymentOptions()
		{
			try 
			{
				var service = new BillingService (User.Instance.UserName, User.Instance.Password);

				var response = await service.GetPaymentOptions ();

				return response;
			}
			catch (Exception e) {
				Logger.Instance.Error (e, "Get payment options failed");

				return new GetPaymentOptionsResponse { Successful = false };
			}
		}


		public static async Task<GetPaymentOptionsResponse> AddPaymentOption(PaymentOption paymentOption)
		{
			try 
			{
				var service = new BillingService (User.Instance.UserName, User.Instance.Password);

				var response = await service.AddPaymentOption (paymentOption);

				return response;
			}
			catch (Exception e) {
				Logger.Instance.Error (e, "Add payment option failed");

				return new GetPaymentOptionsResponse { Successful = false };
			}
		}


		public static async Task<GetPaymentOptionsResponse> UpdatePaymentOption(PaymentOption paymentOption)
		{
			try 
			{
				var service = new BillingService (User.Instance.UserName, User.Instance.Password);

				var response = await service.UpdatePaymentOption (paymentOption);

				return response;
			}
			catch (Exception e) {
				Logger.Instance.Error (e, "Update payment option failed");

				return new GetPaymentOptionsResponse { Successful = false };
			}
		}

		#endregion

		#region VideoService log

		public static async void LogVideoSessionInit(string patientVisitIdEncrypted, string message)
		{
			try
			{
				var user = User.Instance;
				var service = new EventService (user.UserName, user.Password);

				var response = await service.LogVideoSessionInit(patientVisitIdEncrypted, message);

				if (response.Successful) {
					Logger.Instance.Error("Logged video event: {0}", message);
				} 
				else {
					Logger.Instance.Error("Failed to log video event: {0}", message);
					foreach (var responseMessage in response.Messages) {
						Logger.Instance.Error(responseMessage.Code);
					}
				}
			}
			catch(Exception ex)
			{
				Logger.Instance.Error (ex, "Exception logging video service event to server.");
			}
		}


		public static async void LogVideoSessionStart(string patientVisitIdEncrypted, string sessionId, string message)
		{
			try
			{
				var user = User.Instance;
				var service = new EventService (user.UserName, user.Password);

				var response = await service.LogVideoSessionStart(patientVisitIdEncrypted, sessionId, 0, message);

				if (response.Successful) {
					Logger.Instance.Error("Logged video event: {0}", message);
				} 
				else {
					Logger.Instance.Error("Failed to log video event: {0}", message);
					foreach (var responseMessage in response.Messages) {
						Logger.Instance.Error(responseMessage.Code);
					}
				}
			}
			catch(Exception ex)
			{
				Logger.Instance.Error (ex, "Exception logging video service event to server.");
			}
		}


		public static async void LogVideoSessionStop(string patientVisitIdEncrypted, string sessionId, string message)
		{
			try
			{
				var user = User.Instance;
                var service = new EventService (user.UserName, user.Password);

				var response = await service.LogVideoSessionStop(patientVisitIdEncrypted, sessionId, 0, message);

				if (response.Successful) {
					Logger.Instance.Error("Logged video event: {0}", message);
				} 
				else {
					Logger.Instance.Error("Failed to log video event: {0}", message);
					foreach (var responseMessage in response.Messages) {
						Logger.Instance.Error(responseMessage.Code);
					}
				}
			}
			catch(Exception ex)
			{
				Logger.Instance.Error (ex, "Exception logging video service event to server.");
			}
		}


		public static async void LogVideoSessionMessage(string patientVisitIdEncrypted, string message)
		{
			try
			{
				var user = User.Instance;
				var service = new EventService (user.UserName, user.Password);

				var response = await service.LogVideoSessionTraceMessage(patientVisitIdEncrypted, message);

				if (response.Successful) {
					Logger.Instance.Error("Logged video event: {0}", message);
				} 
				else {
					Logger.Instance.Error("Failed to log video event: {0}", message);
					foreach (var responseMessage in response.Messages) {
						Logger.Instance.Error(responseMessage.Code);
					}
				}
			}
			catch(Exception ex)
			{
				Logger.Instance.Error (ex, "Exception logging video service event to server.");
			}
		}


		#endregion


		#region Validation

		public ValidationContainer ValidateUserNameEmail(string userNameEmail)
		{
			var validation = new ValidationContainer ();

			if (String.IsNullOrWhiteSpace (userNameEmail))
				validation.Add (ValidationMessageType.Error, "validation_email_username_empty");

			return validation;
		}


		public static ValidationContainer ValidateUserName(string userName)
		{
			var validation = new ValidationContainer ();

			if (String.IsNullOrWhiteSpace (userName))
				validation.Add (ValidationMessageType.Error, "validation_username_or_password_empty");

			return validation;
		}


		public static ValidationContainer ValidatePassword(string password)
		{
			var validation = new ValidationContainer ();

			if (String.IsNullOrWhiteSpace (password))
				validation.Add (ValidationMessageType.Error, "validation_username_or_password_empty");

			return validation;
		}

		public static ValidationContainer ValidateCurrentPassword(string password)
		{
			var validation = new ValidationContainer ();

			if (String.IsNullOrWhiteSpace (password))
				validation.Add (ValidationMessageType.Error, "validation_current_password_empty");

			return validation;
		}

		public static ValidationContainer ValidateNewPassword(string password)
		{
			var validation = Registration.ValidatePassword (password);

			return validation;
		}


		public static ValidationContainer ValidateConfirmPassword(string confirmPassword, string password)
		{
			return Registration.ValidateConfirmPassword (confirmPassword, password);
		}


		public static ValidationContainer ValidatePasswordStrength(string text)
		{
			return Registration.ValidatePasswordStrength (text);
		}
		#endregion
	}
}
