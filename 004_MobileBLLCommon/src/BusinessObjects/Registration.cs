/*
 * Holds one patient's registration state, calls the registration and patient-detail services, and
 * supplies static field validators for the registration screens. Each async method creates a
 * service, awaits one call and, on success, copies response data into this object or into
 * User.Instance. Any exception is logged and turned into a response with Successful set to false,
 * so callers check Successful instead of catching. VerifyEligibility fills PatientRegistration,
 * which AddUser later sends, so eligibility is verified before the account is created. The
 * validators return ValidationContainer objects built from CommonFieldValidator results.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Collections.Generic;
using Mobile.VELTALOR;
using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.DataTransferObjects;
using Mobile.SAL.Common.DataTransferObjects.Request;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.SAL.Common.ServiceAccess;
using Mobile.Util.Common.Logging;
using Mobile.Util.Common.Validation;
using Mobile.BLL.Common.Validation;




namespace Mobile.BLL.Common.BusinessObjects
{
	/// <summary>
	/// The public fields and auto-properties below are empty after construction and are filled only
	/// by a successful VerifyEligibility (RelationshipTypes also by GetRelationshipTypes).
	/// </summary>
	[Serializable]
	public class Registration
	{
		public bool IsEmailInvite;
		public bool IsPrimary;
		public string PatientIdEncrypted;


		public Registration ()
		{
		}

		public bool CheckForPrimary { get; set; }
		public string Code { get; set; }
		public EligibilityStatus EligibilityStatus { get; set; }
		public string HipaaUrl { get; set; }
		public string TermsAndConditionsUrl { get; set; }
		public PatientRegistration PatientRegistration { get; set; }
		public List<Relationship> RelationshipTypes { get; set; }
		public PlanInfo PlanInfo { get; set; }
		public List<SecurityQuestion> SecurityQuestions { get; set; }

		/// <summary>
		/// RelationshipTypes is replaced only when the service reports success; a failed response
		/// leaves the previous list in place.
		/// </summary>
		public async Task<ServiceResponse> GetRelationshipTypes ()
		{
			try {
				var regService = new RegistrationService ();
				PatientRelationshipsResponse res = await regService.GetPatientRelationships ();
				if (res.Successful) {
					this.RelationshipTypes = res.RelationshipTypes;
				}
				return res;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Registration.GetPatientRelationships failed");
				return new PatientRelationshipsResponse () { Successful = false };
			}
		}

		/// <summary>
		/// Verfies eligibility and returns a serviceresponse
		/// </summary>
		/// <returns>The eligibility </returns>
		/// <param name="fname">Fname.</param>
		/// <param name="lname">Lname.</param>
		/// <param name="dob">Dob.</param>
		/// <param name="regCode">Reg code.</param>
		/// <param name="relationshipTypeId">Relationship type.</param>
		public async Task<ServiceResponse> VerifyEligibility (string fname, string lname, DateTime dob, string regCode, long relationshipTypeId, string primaryfname, string primarylname, 
		                                                       DateTime? primarydob)
		{
			try {
				var regService = new RegistrationService ();
				var res = await regService.CheckEligibility (dob, fname, lname, regCode, relationshipTypeId, primaryfname, primarylname, 
				                                             primarydob);
				// Only the first message is examined, and its code is compared case-insensitively
				// via ToLower, so "BEN_FUTURE" also matches.
				if(!res.Successful && res.Messages != null && res.Messages.Count > 0){
					var errorCode = res.Messages[0].Code;
					if(errorCode.ToLower().Equals("ben_future"))
					{
						try{
							// The start date is parsed from the response and stored even when it
							// is null, clearing any earlier value; only a parsed date turns the
							// failed response into a success.
							User.Instance.BenefitsStartDate = res.ParseAssociatedValueDateTime();
							if(User.Instance.BenefitsStartDate.HasValue){
								Logger.Instance.Info("Future benefits start date: {0}", User.Instance.BenefitsStartDate);
								res.Successful = true;
							}
							else
								Logger.Instance.Warn("Missing future benefits start date.");
						}catch(Exception exe){
							Logger.Instance.Error(exe,"Failed processing future benefits code");
						}
							                       
					}
				}

				// All fields are copied together from one response; on failure nothing on this
				// object is overwritten.
				if (res.Successful) {
					this.CheckForPrimary = res.CheckForPrimary;
					this.Code = res.Code;
					this.EligibilityStatus = res.EligibilityStatus;
					this.IsEmailInvite = res.IsEmailInvite;
					this.IsPrimary = res.IsPrimary;
					this.PatientIdEncrypted = res.PatientIdEncrypted;
					this.PatientRegistration = res.PatientRegistration;
					this.RelationshipTypes = res.RelationshipTypes;
					this.SecurityQuestions = res.SecurityQuestions;
					this.PlanInfo = res.PlanInfo;
					this.HipaaUrl = res.HipaaUrl;
					this.TermsAndConditionsUrl = res.TermsAndConditionsUrl;

				}
				return res;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Registration.CheckEligibility failed");
				return new PatientRegistrationResponse () { Successful = false };
			}
		}

		public async Task<ServiceResponse> AddUser (string email, string username, string password, string confirmPassword, string appVersion)
		{
			try {

				var regService = new RegistrationService ();
				// A whitespace-only username counts as empty, so the email address becomes the
				// username.
				if(string.IsNullOrEmpty(username.Trim()))
				{
					username = email;
				}
				// PatientRegistration is the value stored by an earlier successful
				// VerifyEligibility.
				var res = await regService.AddUser(email, username, password, confirmPassword, PatientRegistration, appVersion);
				if (res.Successful) {
					 
					// The password passed in here, not one from the response, is what
					// User.Instance keeps, and res.PlanInfo must be non-null for this call to
					// succeed.
					User.Instance.UpdateUserAfterLogin (res.Login.UserName, res.UserFullName, password, res.UserIdEncrypted, res.PlanInfo.OrganizationName, res.PlanInfo.OrganizationLogoPath, 
					                                    res.PlanInfo.Copay, res.PatientIdEncrypted, res.ActiveVisists, res.Patients, false);
				}
				return res;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Registration.CheckEligibility failed");
				return new PatientRegistrationResponse () { Successful = false };
			}
		}
		public async Task<ServiceResponse> AddDependent (string firstName, string lastName, long relationshipTypeId, string gender, DateTime dob)
		{
			try {

				// The service is built from credentials stored on User.Instance, so a user must
				// already be logged in, for example through AddUser.
				var infoSevice = new PatientDetailService (User.Instance.UserName, User.Instance.Password);
				var res = await infoSevice.AddDependent (firstName, lastName, relationshipTypeId, gender, dob);
				if (res.Successful) {
					// The whole patient list is replaced with the server's list, which includes
					// the new dependent.
					User.Instance.Patients = res.Patients;
				}
				return res;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Registration.AddDependent failed");
				return new ServiceResponse () { Successful = false };
			}

		}

		public async Task<ServiceResponse> InviteAdultDependent (string email, string patientIdEncrypted)
		{
			try {

				var infoSevice = new PatientDetailService (User.Instance.UserName, User.Instance.Password);

				// The service response is returned as-is; no local state changes, even on success.
				return await infoSevice.InviteAdultDependent (email, patientIdEncrypted);
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Registration.InviteAdultDependent failed");
				return new ServiceResponse () { Successful = false };
			}

		}


		public async Task<ServiceResponse> DeleteDependent (string patientIdEncrypted)
		{
			try {

				var infoSevice = new PatientDetailService (User.Instance.UserName, User.Instance.Password);
				var res = await infoSevice.DeleteDependent (patientIdEncrypted);
				// As in AddDependent, the server's list replaces the local one, so the deleted
				// dependent disappears.
				if (res.Successful) {
					User.Instance.Patients = res.Patients;
				}
				return res;
			} catch (Exception ex) {
				Logger.Instance.Error (ex, "Registration.InviteAdultDependent failed");
				return new ServiceResponse () { Successful = false };
			}

		}

		/// <summary>
		/// The four fields are checked only when at least one is non-empty, so an untouched section
		/// passes while a partly filled one must be completed. For example, fname "Ann" with the
		/// rest blank returns true, and the last name, date of birth and relationship containers
		/// get errors. The out containers are never null; they stay empty when nothing was entered.
		/// </summary>
		public static bool ValidatePrimaryResistrationFields(string fname, string lname, string dob, string relationship, 
		                                                     out ValidationContainer vcFname, out ValidationContainer vcLname, 
		                                                     out ValidationContainer vcDOB, out ValidationContainer vcRelationship)
		{
			var somethingWasEntered = false;

			vcFname = new ValidationContainer ();
			vcLname = new ValidationContainer ();
			vcDOB = new ValidationContainer ();
			vcRelationship = new ValidationContainer ();


			if (!String.IsNullOrEmpty (fname) || !String.IsNullOrEmpty (lname) || !String.IsNullOrEmpty (dob) || !String.IsNullOrEmpty (relationship)) {
				somethingWasEntered = true;
				vcFname.Merge (CommonFieldValidator.StringRequired (fname, "validation_reg_first_name_empty"));
				vcLname.Merge (CommonFieldValidator.StringRequired (lname, "validation_reg_last_name_empty"));
				vcDOB.Merge (CommonFieldValidator.StringIsDate (dob, "validation_reg_dob_empty"));
				vcRelationship.Merge (CommonFieldValidator.StringRequired (relationship, "validation_reg_relationship_empty"));
			}
			return somethingWasEntered;

		}





		public static ValidationContainer ValidateFirstName (string name)
		{
			return new ValidationContainer ();
		}

		public static ValidationContainer ValidateLastName (string name)
		{
			return new ValidationContainer ();
		}

		public static ValidationContainer ValidateDob (string date)
		{
			return new ValidationContainer ();
		}

		public static ValidationContainer ValidateCode (string code)
		{
			return new ValidationContainer ();
		}

		public static ValidationContainer ValidateSelfFirstName (string name)
		{
			return CommonFieldValidator.StringRequired (name, "validation_reg_first_name_empty");
		}

		public static ValidationContainer ValidateSelfLastName (string name)
		{
			return CommonFieldValidator.StringRequired (name, "validation_reg_last_name_empty");
		}

		/// <summary>
		/// Each stage runs only if the previous one found no error, so at most one message is
		/// added. A date of birth seventeen years ago is later than Now minus eighteen years and
		/// fails the adult check.
		/// </summary>
		public static ValidationContainer ValidateSelfDob (string date)
		{
			var vc = CommonFieldValidator.StringRequired (date, "validation_reg_dob_empty");
			if (!vc.HasErrors ()) {
				vc.Merge (CommonFieldValidator.StringIsDate (date, "validation_date_invalid"));
				if (!vc.HasErrors ()) {
					var dobDate = DateTime.Parse (date);
					if (dobDate > DateTime.Now.AddYears (-18)) {
						vc.Add (ValidationMessageType.Error, "validation_reg_dob_invalid");
					}
				}

			}
			return vc;
		}



		public static ValidationContainer ValidateEmailAddress (string email)
		{
			var vc = CommonFieldValidator.StringRequired (email, "validation_reg_email_empty");
			if (!vc.HasErrors ()) {
				Match match = Regex.Match (email, @"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,4}$");
				if(!match.Success)
				{
					vc.Add (ValidationMessageType.Error, "validation_reg_email_invalid");
				}

			}
			return vc;
		}

		public static ValidationContainer ValidateUsername (string name)
		{
			return new ValidationContainer();
		}

		public static ValidationContainer ValidatePassword (string password)
		{
			var vc = CommonFieldValidator.StringRequired (password, "validation_reg_password_empty");
			if (!vc.HasErrors ()) {
				// Only at least eight characters is enforced here; the character check below runs
				// only if the length passes.
				vc.Merge (CommonFieldValidator.StringMinLength (password, 8, "validation_password_invalid"));
				if (!vc.HasErrors ()) {
					// The class includes uppercase letters and digits as well as the listed
					// symbols, so any one of them is enough: "password1" passes because of the
					// "1", while "password" fails.
					bool hasSpecialCharacter = Regex.IsMatch(password, "[A-Z0-9*&^%$#@!?_~]");
					Logger.Instance.Debug("Password has special = {0}", hasSpecialCharacter);
					if(!hasSpecialCharacter)
					{
						vc.Add(ValidationMessageType.Error, "validation_password_invalid");
					}
				}

			}
			return vc;

		}



		public static ValidationContainer ValidateConfirmPassword (string confirmPassword, string password)
		{
			var vc = CommonFieldValidator.StringRequired (confirmPassword, "validation_reg_confirm_password_empty");
			if (!vc.HasErrors ()) {

				// check matching passwords
				if (!confirmPassword.Equals (password)) {
					vc.Add (ValidationMessageType.Error, "validation_reg_password_mismatch");
				}
			}
			return vc;

		}

		public static ValidationContainer ValidateSecurityQuestion (string question)
		{
			return CommonFieldValidator.StringRequired (question, "validation_reg_security_question_empty");
		}

		public static ValidationContainer ValidateSecurityAnswer (string answer)
		{
			return CommonFieldValidator.StringRequired (answer, "validation_reg_security_answer_empty");
		}



		public static ValidationContainer ValidateDependentFirstName (string name)
		{
			return CommonFieldValidator.StringRequired (name, "validation_reg_first_name_empty");
		}

		public static ValidationContainer ValidateDependentLastName (string name)
		{
			return CommonFieldValidator.StringRequired (name, "validation_reg_last_name_empty");
		}

		/// <summary>
		/// Same staged checks as ValidateSelfDob, but the dependent must be at least three years
		/// old.
		/// </summary>
		public static ValidationContainer ValidateDependentDob (string date)
		{
			var vc = CommonFieldValidator.StringRequired (date, "validation_reg_dob_empty");
			if (!vc.HasErrors ()) {
				vc.Merge (CommonFieldValidator.StringIsDate (date, "validation_date_invalid"));
				if (!vc.HasErrors ()) {
					var dobDate = DateTime.Parse (date);
					if (dobDate > DateTime.Now.AddYears (-3)) {
						vc.Add (ValidationMessageType.Error, "validation_reg_dependent_dob_invalid");
					}
				}

			}
			return vc;
		}

		public static ValidationContainer ValidateDependentRelationship (string relationship)
		{
			return CommonFieldValidator.StringRequired (relationship, "validation_reg_relationship_empty");
		}

		/// <summary>
		/// Null or empty text returns an empty container with no message at all; fewer than eight
		/// characters gives the too-short error.
		/// </summary>
		public static ValidationContainer ValidatePasswordStrength(string text)
		{
			var vc = new ValidationContainer ();
			if (!string.IsNullOrEmpty (text)) {
				if (text.Length < 8) {
					vc.Add (ValidationMessageType.Error, "validation_password_strength_too_short");
				} else {
					// The score starts at 1 and gains one point for each rule met, up to 5.
					// "abcdefgh" stays at 1 and is too weak; "abcdefg1" reaches 2, a warning;
					// "Password1" gains points for mixed case and for letters with digits,
					// reaching 3 and counting as strong.
					int score = 1;
					if (Regex.IsMatch (text, "([a-z].*[A-Z])|([A-Z].*[a-z])"))
						score++;
					if (Regex.IsMatch (text, "[a-zA-Z]") && Regex.IsMatch (text, "[0-9]"))
						score++;
					if (Regex.IsMatch (text, "[*&^%$#@!?_~]"))
						score++;
					// This rule needs two listed symbols next to each other, such as "!!" or "#$";
					// two symbols apart earn only the previous point.
					if (Regex.IsMatch (text, "[*&^%$#@!?_~]{2}"))
						score++;
					if (score < 2)
						vc.Add (ValidationMessageType.Error, "validation_password_strength_too_weak");
					else if (score == 2)
						vc.Add (ValidationMessageType.Warning, "validation_password_strength_good");
					else
						vc.Add (ValidationMessageType.Success, "validation_password_strength_strong");
				}
			}
			return vc;
		}
	}
}
