/*
 * Runs the service clients against the backend replacement that the "Server" collection fixture
 * starts, and checks each reply's success flag and message codes. Tests that change data register
 * their own account through NewAccount, so the seeded user keeps the state other tests expect.
 * Every client reads the server address from MOBILE_SERVER_URL, which one test repoints and then
 * restores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mobile.SAL.Common.ServiceAccess;
using Mobile.VELTALOR.Common;
using Xunit;
using static Services.Tests.ServerFixture;

namespace Services.Tests
{
	[Collection("Server")]
	public class AccountTests
	{
		/// <summary>
		/// Kept only so the server URL can be put back after a test repoints the environment
		/// variable.
		/// </summary>
		readonly ServerFixture server;

		public AccountTests(ServerFixture server)
		{
			this.server = server;
		}

		[Fact]
		public async Task LogIn_ReturnsAccountWithActiveVisitAndItsDoctor()
		{
			var account = await new LoginService().LogIn(User, Password, "2.0.0");

			Assert.True(account.Successful);
			Assert.Equal(User, account.Login.UserName);
			Assert.Equal(25f, account.PlanInfo.Copay);
			Assert.Equal(2, account.Patients.Count);
			// Single throws unless exactly one active visit allows the patient to reconnect.
			Assert.Equal("Hopper", account.ActiveVisists.Single(v => v.CanReconnectPatient).Doctor.LastName);
		}

		[Fact]
		public async Task LogIn_WrongPasswordOrDeniedCredentials_Fail()
		{
			var login = await new LoginService().LogIn(User, "wrong", "2.0.0");
			// A wrong password on an authenticated lookup gives two codes, in this order: the
			// denial, then a generic unknown-server code.
			var lookup = await new LookupService(User, "wrong").Medications(0, 10, 0);

			Assert.Equal("auth_invalid", login.Messages.Single().Code);
			Assert.Equal(new[] { "AUTH_DENIED", "error_unknown_server" }, lookup.Messages.Select(m => m.Code));
		}

		[Fact]
		public async Task EmptyReply_BecomesParseError()
		{
			try
			{
				// The fixture's server does not listen here, so the client gets no usable reply;
				// it reports that as a parse error, not a network failure.
				Environment.SetEnvironmentVariable("MOBILE_SERVER_URL", "http://127.0.0.1:9");
				var login = await new LoginService().LogIn(User, Password, "2.0.0");
				Assert.Equal("error_parse_service_response", login.Messages.Single().Code);
			}
			finally
			{
				// Environment variables are process-wide, so restoring in finally keeps the shared
				// server reachable for later tests even when the assert fails.
				Environment.SetEnvironmentVariable("MOBILE_SERVER_URL", server.Url);
			}
		}

		[Fact]
		public async Task ResetPassword_KnownUserSucceeds_UnknownFails()
		{
			var service = new LoginService();

			Assert.True((await service.ResetPassword("jane.doe@example.com")).Successful);
			Assert.Equal("pwdres_notfound", (await service.ResetPassword("nobody")).Messages.Single().Code);
			// After the reset the original password still logs in, so a reset request leaves the
			// seeded credentials usable.
			Assert.True((await service.LogIn(User, Password, "2.0.0")).Successful);
		}

		[Fact]
		public async Task GetCurrentAppVersion_ByPlatform()
		{
			Assert.Equal("2.1.0", await new LoginService().GetCurrentAppVersion("Android"));
			// A null platform gives null, not a version.
			Assert.Null(await new LoginService().GetCurrentAppVersion(null));
		}

		[Fact]
		public async Task GetPatientRelationships_ListsTheTypes()
		{
			var response = await new RegistrationService().GetPatientRelationships();

			Assert.Contains(response.RelationshipTypes, r => r.RelationshipTypeId == 3 && r.Name == "Child");
		}

		[Fact]
		public async Task CheckEligibility_ChecksCodePrimaryAndBenefitStart()
		{
			var service = new RegistrationService();
			var dob = new DateTime(1975, 5, 5);

			// Lower-case "acme2024" succeeds, so the code is matched regardless of case.
			// Relationship 2 without primary details sets CheckForPrimary and fails. With the
			// primary's names and birth date it succeeds as non-primary. A plan whose benefits
			// start later returns ben_future, carrying a 2099-01-01 date.
			var ok = await service.CheckEligibility(dob, "Eve", "Stone", "acme2024", 1, null, null, null);
			var badCode = await service.CheckEligibility(dob, "Eve", "Stone", "NOPE", 1, null, null, null);
			var noPrimary = await service.CheckEligibility(dob, "Eve", "Stone", "ACME2024", 2, null, null, null);
			var spouse = await service.CheckEligibility(dob, "Eve", "Stone", "ACME2024", 2, "Jane", "Doe", new DateTime(1980, 4, 12));
			var future = await service.CheckEligibility(dob, "Eve", "Stone", "NEWCO2099", 1, null, null, null);

			Assert.True(ok.Successful && ok.IsPrimary);
			Assert.Equal(1, ok.PatientRegistration.RelationshipTypeId);
			Assert.Equal("CRM-ACME", ok.PatientRegistration.AccountInfo.CrmAccountId);
			Assert.Equal("reg_code_invalid", badCode.Messages.Single().Code);
			Assert.True(noPrimary.CheckForPrimary);
			Assert.Equal("reg_primary_required", noPrimary.Messages.Single().Code);
			Assert.True(spouse.Successful && !spouse.IsPrimary);
			Assert.Equal("Jane", spouse.PatientRegistration.Primary.FirstName);
			Assert.Equal("ben_future", future.Messages.Single().Code);
			Assert.Equal(new DateTime(2099, 1, 1), future.ParseAssociatedValueDateTime());
		}

		[Fact]
		public async Task AddUser_CreatesAnAccountThatCanLogIn_AndRejectsATakenName()
		{
			var account = await NewAccount("Pw-123456");
			var login = await new LoginService().LogIn(account.Login.UserName, "Pw-123456", "2.0.0");
			var service = new RegistrationService();
			var eligibility = await service.CheckEligibility(new DateTime(1970, 2, 2), "Max", "Moe", "ACME2024", 1, null, null, null);
			// The eligibility is valid and only the user name clashes with the seeded one, so the
			// rejection comes from the name alone.
			var taken = await service.AddUser("max@example.com", User, "x1", "x1", eligibility.PatientRegistration, "2.0.0");

			Assert.True(login.Successful);
			Assert.Equal(account.PatientIdEncrypted, login.Patients.Single().PatientIdEncrypted);
			Assert.Equal("reg_username_taken", taken.Messages.Single().Code);
		}

		[Fact]
		public async Task Dependents_AddInviteAndDelete()
		{
			var account = await NewAccount();
			var details = new PatientDetailService(account.Login.UserName, "Secret1!");

			// Adding returns the account's full patient list: the holder plus the new dependent,
			// two in all.
			var added = await details.AddDependent("Sam", "Smith", 2, "M", new DateTime(1991, 3, 3));
			var spouse = added.Patients.Single(p => p.FirstName == "Sam");
			var invited = await details.InviteAdultDependent("sam@example.com", spouse.PatientIdEncrypted);
			// After the invite, an eligibility check with the dependent's details is recognised as
			// an email invite and returns that dependent's encrypted patient id.
			var eligibility = await new RegistrationService().CheckEligibility(new DateTime(1991, 3, 3), "Sam", "Smith", "ACME2024", 2, null, null, null);
			// Deleting the account holder is refused with dep_delete_holder; deleting the
			// dependent then leaves only the holder.
			var holder = await details.DeleteDependent(account.PatientIdEncrypted);
			var deleted = await details.DeleteDependent(spouse.PatientIdEncrypted);

			Assert.Equal(2, added.Patients.Count);
			Assert.True(invited.Successful);
			Assert.True(eligibility.IsEmailInvite);
			Assert.Equal(spouse.PatientIdEncrypted, eligibility.PatientIdEncrypted);
			Assert.Equal("dep_delete_holder", holder.Messages.Single().Code);
			Assert.Equal(account.PatientIdEncrypted, deleted.Patients.Single().PatientIdEncrypted);
		}

		[Fact]
		public async Task UpdatePassword_NeedsTheCurrentPassword()
		{
			var account = await NewAccount();
			var admin = new UserAdminService(account.Login.UserName, "Secret1!");

			// The current password is checked first: a wrong one fails with pwd_old_invalid, a
			// right one changes it so the new password logs in.
			var wrong = await admin.UpdatePassword("bad", "New-pass1", "New-pass1");
			var changed = await admin.UpdatePassword("Secret1!", "New-pass1", "New-pass1");
			var login = await new LoginService().LogIn(account.Login.UserName, "New-pass1", "2.0.0");

			Assert.Equal("pwd_old_invalid", wrong.Messages.Single().Code);
			Assert.True(changed.Successful);
			Assert.True(login.Successful);
		}

		[Fact]
		public async Task SecurityQuestions_UpdateAndRead()
		{
			var account = await NewAccount();
			var admin = new UserAdminService(account.Login.UserName, "Secret1!");
			var answers = new List<UserSecurityQuestion> { new UserSecurityQuestion { SecurityQuestionId = 2, Answer = "Austin" } };

			// Answers are written through PatientDetailService and read through UserAdminService;
			// both sign in as the same new account.
			var updated = await new PatientDetailService(account.Login.UserName, "Secret1!").UpdateSecurityQuestions(answers);
			var mine = await admin.GetUserSecurityQuestions();
			var all = await admin.GetSecurityQuestions();

			Assert.True(updated.Successful);
			Assert.Equal("Austin", mine.UserSecurityQuestions.Single(q => q.SecurityQuestionId == 2).Answer);
			Assert.Equal(3, all.SecurityQuestions.Count);
		}
	}
}
