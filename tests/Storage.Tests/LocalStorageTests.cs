/*
 * Checks the local stores that the storage fixture places in its fresh Personal folder. These are
 * the preferences and system configuration settings, the medication cache synced against the
 * server's catalogue, and the session store of serialized bytes. Each store's database file must
 * appear in that folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mobile.BLL.Common.BusinessObjects;
using Mobile.DAL.Common;
using Mobile.Util.Common;
using Mobile.VELTALOR.Common;
using Xunit;

namespace Storage.Tests
{
	[Collection("Storage")]
	public class LocalStorageTests
	{
		readonly StorageFixture fixture;

		public LocalStorageTests(StorageFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void Settings_AreWrittenAndReadBack()
		{
			// The later user name replaces the earlier one. A configuration key set with spaces is
			// read back trimmed. A key never set reads as null.
			var prefs = new UserPreferences();
			prefs.SetUserName("jane.doe");
			prefs.SetUserName("john.roe");
			prefs.SetRememberUserName(true);
			prefs.SetDoNotShowWelcomePageAgain(false);
			new SystemConfiguration().Set(" Theme ", "dark");

			Assert.Equal("john.roe", prefs.GetUserName());
			Assert.True(prefs.GetRememberUserName());
			Assert.False(prefs.GetDoNotShowWelcomePageAgain());
			Assert.Equal("dark", new SystemConfiguration().Get("Theme"));
			Assert.Null(new SystemConfiguration().Get("NeverSet"));
			Assert.True(File.Exists(Path.Combine(fixture.Personal, "EvleMexLS.db3")));
		}

		[Fact]
		public async Task SyncMedications_ReplacesTheCacheOnANewCatalogueVersion()
		{
			// Signs in the seeded user before the sync talks to the server.
			await StorageFixture.LogIn();
			var prefs = new UserPreferences();
			var old = new List<Medication> { new Medication { MedicationId = 1, Description = "Old name" }, new Medication { MedicationId = 42, Description = "Withdrawn" } };
			MedicationManager.Instance.RemoveMedicationCache();
			MedicationManager.Instance.AddMedications(old);
			// Stored version "1" is older than the server's 3, so the sync replaces the cache: ids
			// 1 to 5, id 42 gone, id 1 renamed. It also replaces the in-memory list.
			prefs.SetMedicationListVersion("1");
			var list = new MedicationList { Medications = old };

			await list.SyncMedications();

			Assert.Equal("3", prefs.GetMedicationListVersion());
			var reread = new MedicationList();
			reread.GetMedications();
			Assert.Equal(new long[] { 1, 2, 3, 4, 5 }, reread.Medications.Select(m => m.MedicationId).OrderBy(i => i));
			// The canonical description is the lower-cased description.
			Assert.Equal("amoxicillin 500 mg capsule", reread.Medications.Single(m => m.MedicationId == 1).CanonicalDescription);
			Assert.Equal(5, list.Medications.Count);

			// The same version again leaves the cache as it is.
			await new MedicationList().SyncMedications();
			// A second sync at the same version adds no duplicates: the cache still holds five.
			reread.GetMedications();
			Assert.Equal(5, reread.Medications.Count);
		}

		[Fact]
		public void SessionStore_RoundTripsSerializedState()
		{
			var store = AndroidSessionStorage.Instance;
			var visit = new Visit { PatientVisit = new PatientVisit { PatientVisitIdEncrypted = "V900" } };
			store.SetConfiguration("Visit", SerializeUtil<Visit>.Serialize(visit));
			store.SetConfiguration("user.UserName", SerializeUtil<string>.Serialize("jane.doe"));
			store.SetConfiguration("user.UserName", SerializeUtil<string>.Serialize("john.roe"));
			// A null nullable serializes to an empty array, which the store returns as empty,
			// while a key never set returns null.
			store.SetConfiguration("user.BenefitsStartDate", SerializeUtil<DateTime?>.Serialize(null));

			var back = SerializeUtil<Visit>.Deserialize(store.GetConfiguration("Visit"));
			Assert.Equal("V900", back.PatientVisit.PatientVisitIdEncrypted);
			Assert.Equal("john.roe", SerializeUtil<string>.Deserialize(store.GetConfiguration("user.UserName")));
			Assert.Empty(store.GetConfiguration("user.BenefitsStartDate"));
			Assert.Null(SerializeUtil<DateTime?>.Deserialize(store.GetConfiguration("user.BenefitsStartDate")));
			Assert.Null(store.GetConfiguration("Missing"));
			Assert.True(File.Exists(Path.Combine(fixture.Personal, "EvleMexSS.db")));
		}
	}
}
