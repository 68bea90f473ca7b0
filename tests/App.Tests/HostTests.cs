using System.Linq;
using Android.App;
using AndroidHost;
using Xunit;

namespace App.Tests
{
	// The platform stand-in is static (one device), so the app's tests share one collection.
	[Collection("Android")]
	public class HostTests
	{
		[Fact]
		public void AccountMigratedStartedByCommandShowsTheNameDialsAndGoesBack()
		{
			// Platform state is static and shared by every test in the collection, so it is reset
			// before the host is built.
			Platform.Reset();
			var host = new Host();

			var screen = host.Execute("start AccountMigratedActivity EXTRA_MIGRATED_ACCOUNT_NAME='Acme Health'");
			Assert.Contains("== AccountMigratedActivity", screen);
			Assert.Contains("lblBody1  TextView  \"\u2022 Enter Acme Health for your employer name.\"", screen);

			// Dialing leaves the app as an external intent rather than a new screen, so it is
			// checked through the recorded intents.
			host.Execute("click btnInvokeDialog");
			Assert.Equal("tel:888-555-0100", Platform.ExternalIntents.Last().Data.ToString());

			screen = host.Execute("click btnBack");
			Assert.Contains("(no activity)", screen);
		}
	}
}
