/*
 * Signs in, registers and checks versions through the UserAccount and Registration business
 * objects against the backend replacement, and then checks what ends up on the shared User
 * singleton. Each test starts signed out. Registration stores the benefits start date before any
 * sign-in. A temporary password is read from the console output that the reset writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Mobile.BLL.Common.BusinessObjects;
using Xunit;
using static Storage.Tests.StorageFixture;

namespace Storage.Tests
{
	[Collection("Storage")]
	public class UserAccountTests
	{
		public UserAccountTests(StorageFixture fixture)
		{
			// xUnit builds a new instance per test, so this logout runs before every test and
			// clears the previous test's user.
			User.Instance.Logout();
		}

		static User Current => User.Instance;

		[Fact]
		public async Task LogIn_SignsTheUserIn()
		{
			var response = await new UserAccount().LogIn(UserName, Password, "2.1.0");

			Assert.True(response.Successful);
			Assert.Equal(UserName, Current.UserName);
			// Login keeps the password on the user along with the account data.
			Assert.Equal(Password, Current.Password);
			Assert.Equal(25f, Current.Copay);
			Assert.Equal(2, Current.Patients.Count);
			Assert.Equal("Jane", Current.UserPatient.FirstName);
			Assert.NotNull(Current.ActiveVisitById("V900"));
			Assert.False(Current.PasswordChangeRequired);
			Assert.False(Current.HasFutureBenefits);
		}

		[Fact]
		public async Task LogIn_WrongPassword_FailsAndSignsNobodyIn()
		{
			var response = await new UserAccount().LogIn(UserName, "wrong", "2.1.0");

			Assert.False(response.Successful);
			Assert.Equal("auth_invalid", response.Messages.Single().Code);
			Assert.Null(Current.UserName);
		}

		[Fact]
		public async Task LogIn_WithTemporaryPassword_AsksForANewPassword()
		{
			var console = Console.Out;
			var mail = new StringWriter();
			// The reset writes the temporary password to the console, so Console.Out is redirected
			// to capture it and restored in finally.
			Console.SetOut(mail);
			try
			{
				Assert.True((await new UserAccount().ResetPassword("jane.doe@example.com")).Successful);
			}
			finally
			{
				Console.SetOut(console);
			}
			// Takes the non-space text after "temporary password is".
			string temporary = Regex.Match(mail.ToString(), @"temporary password is (\S+)").Groups[1].Value;

			var response = await new UserAccount().LogIn(UserName, temporary, "2.1.0");

			Assert.True(response.Successful);
			// A temporary password logs in but carries auth_resetpwd and sets
			// PasswordChangeRequired.
			Assert.Equal("auth_resetpwd", response.Messages.Single().Code);
			Assert.True(Current.PasswordChangeRequired);
			Assert.Equal(temporary, Current.Password);
		}

		[Fact]
		public async Task Registration_AndLogIn_BeforeBenefitsStart_SucceedWithTheStartDate()
		{
			var registration = new Registration();
			Assert.True((await registration.GetRelationshipTypes()).Successful);
			Assert.Equal(4, registration.RelationshipTypes.Count);

			var eligibility = await registration.VerifyEligibility("Nora", "Newco", new DateTime(1985, 5, 5), "NEWCO2099", 1, null, null, null);

			Assert.True(eligibility.Successful);
			Assert.Equal(new DateTime(2099, 1, 1), Current.BenefitsStartDate);
			// Verifying eligibility sets the benefits start date on User before any login and
			// clears RelationshipTypes.
			Assert.Null(registration.RelationshipTypes);
			Assert.True(registration.IsPrimary);
			Assert.Equal("Nora", registration.PatientRegistration.FirstName);

			await registration.AddUser("nora@example.com", "nora.newco", "Secret1!", "Secret1!", "2.1.0");
			Current.Logout();
			var response = await new UserAccount().LogIn("nora.newco", "Secret1!", "2.1.0");

			Assert.True(response.Successful);
			// Benefits starting later still allow login, with a ben_future message and
			// HasFutureBenefits set.
			Assert.Equal("ben_future", response.Messages.Single().Code);
			Assert.Equal(new DateTime(2099, 1, 1), Current.BenefitsStartDate);
			Assert.True(Current.HasFutureBenefits);
			Assert.Equal("nora.newco", Current.UserName);
			Assert.Equal("Newco", Current.OrganizationName);
		}

		[Fact]
		public async Task IsNewAppVersionAvailable_ComparesWithTheServersAndroidVersion()
		{
			// 2.0.9 is older than the server's Android version 2.1.0, so true. That version is
			// kept on User as a Version, and an equal version gives false.
			Assert.True(await new UserAccount().IsNewAppVersionAvailable("2.0.9"));
			Assert.Equal(new Version(2, 1, 0), Current.AvailableAppVersion);
			Assert.False(await new UserAccount().IsNewAppVersionAvailable("2.1.0"));
		}
	}
}
