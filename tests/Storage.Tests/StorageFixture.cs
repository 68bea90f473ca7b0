using System;
using System.IO;
using System.Threading.Tasks;
using Mobile.BLL.Common.BusinessObjects;
using Xunit;

namespace Storage.Tests
{
	/// <summary>
	/// Gives the databases a fresh Personal folder ($HOME/Documents on .NET for Linux, used only
	/// when it exists), starts the backend replacement on a free
	/// port and points 007 at it through MOBILE_SERVER_URL.
	/// </summary>
	public sealed class StorageFixture : IDisposable
	{
		public const string UserName = "jane.doe", Password = "Passw0rd!";
		readonly TestSupport.LocalServer server;
		readonly string oldHome = Environment.GetEnvironmentVariable("HOME");

		public StorageFixture()
		{
			Home = Path.Combine(Path.GetTempPath(), "storage-tests-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("HOME", Home);
			Personal = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.DoNotVerify)).FullName;
			server = new TestSupport.LocalServer();
		}

		public string Home { get; }
		public string Personal { get; }

		public static async Task LogIn()
		{
			User.Instance.Logout();
			Assert.True((await new UserAccount().LogIn(UserName, Password, "2.1.0")).Successful);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("HOME", oldHome);
			server.Dispose();
			Directory.Delete(Home, true);
		}
	}

	[CollectionDefinition("Storage")]
	public class StorageCollection : ICollectionFixture<StorageFixture>
	{
	}
}
