using System;
using System.Threading.Tasks;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.SAL.Common.ServiceAccess;
using Xunit;

namespace Services.Tests
{
	/// <summary>
	/// Starts the backend replacement on a free port and points 007 at it through MOBILE_SERVER_URL.
	/// </summary>
	public sealed class ServerFixture : IDisposable
	{
		public const string User = "jane.doe", Password = "Passw0rd!";
		static int accounts;
		readonly TestSupport.LocalServer server = new TestSupport.LocalServer();

		public string Url { get { return server.Url; } }

		public void Dispose()
		{
			server.Dispose();
		}

		/// <summary>
		/// Registers a new account holder on the seeded plan, through 007's registration calls.
		/// </summary>
		public static async Task<UserAccountResponse> NewAccount(string password = "Secret1!")
		{
			int n = ++accounts;
			var service = new RegistrationService();
			var eligibility = await service.CheckEligibility(new DateTime(1990, 1, n), "Ann" + n, "Smith", "ACME2024", 1, null, null, null);
			Assert.True(eligibility.Successful);
			var account = await service.AddUser("ann" + n + "@example.com", "ann" + n, password, password, eligibility.PatientRegistration, "2.0.0");
			Assert.True(account.Successful);
			return account;
		}
	}

	[CollectionDefinition("Server")]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
	}
}
