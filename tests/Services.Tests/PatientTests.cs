/*
 * Runs patient data calls against the shared backend replacement: contact info, medical details,
 * medication catalogue paging, pharmacy association and search, and geocoding. Tests that change
 * data use their own account from NewAccount. The seeded user's patient "P100" is only read, so
 * its seeded values stay as these asserts expect.
 */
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
	public class PatientTests
	{
		[Fact]
		public async Task ContactInfo_ReadAndUpdate()
		{
			var account = await NewAccount();
			var service = new PatientDetailService(account.Login.UserName, "Secret1!");

			// The seeded patient is read with the seeded credentials, while the new account reads
			// only its own patient.
			var seeded = await new PatientDetailService(User, Password).ContactInfo("P100");
			var contact = (await service.ContactInfo(account.PatientIdEncrypted)).PatientContact;
			contact.Address1 = "5 Pine Rd";
			contact.City = "Dallas";
			contact.ZipCode = "75201";
			var updated = await service.UpdateContactInfo(contact);
			var read = await service.ContactInfo(account.PatientIdEncrypted);
			// The same contact object is sent again with only a four-digit zip, so the
			// contact_zip_invalid rejection comes from the zip alone.
			contact.ZipCode = "7520";
			var badZip = await service.UpdateContactInfo(contact);

			Assert.Equal("Austin", seeded.PatientContact.City);
			Assert.True(updated.Successful);
			Assert.Equal("Dallas", read.PatientContact.City);
			Assert.True(read.PatientContact.AddressId > 0);
			Assert.Equal("contact_zip_invalid", badZip.Messages.Single().Code);
		}

		[Fact]
		public async Task ContactInfo_OfAnotherAccountsPatient_Fails()
		{
			var account = await NewAccount();

			// A patient of another account is reported as not found rather than as denied.
			var response = await new PatientDetailService(account.Login.UserName, "Secret1!").ContactInfo("P100");

			Assert.Equal("patient_notfound", response.Messages.Single().Code);
		}

		[Fact]
		public async Task MedicalDetails_ReadAndUpdate()
		{
			var account = await NewAccount();
			var service = new PatientDetailService(account.Login.UserName, "Secret1!");
			var meds = new List<Medication> { new Medication { MedicationId = 4, Description = "Albuterol inhaler", Code = 1004f, Dosage = "2 puffs" } };
			var conditions = new List<MedicalCondition> { new MedicalCondition { MedicalConditionId = 1, Description = "Asthma" } };

			var seeded = await new PatientDetailService(User, Password).Details("P100");
			var before = await service.Details(account.PatientIdEncrypted);
			// The flags are read back below as medications and conditions present and allergies
			// absent; allergies get a null list here.
			var update = await service.Update(account.PatientIdEncrypted, true, false, true, meds, null, conditions);
			var after = await service.Details(account.PatientIdEncrypted);
			var login = await new LoginService().LogIn(account.Login.UserName, "Secret1!", "2.0.0");

			Assert.Equal("Penicillin", seeded.PatientAllergies.Single().Description);
			Assert.Equal(3, seeded.MedicationFrequencies.Count);
			Assert.Equal(6, seeded.SocialHistory.Count);
			// A new patient's allergy flag is null until answered; after the update the login
			// payload carries false, giving three states: unknown, no and yes.
			Assert.Null(account.Patients.Single().HasPatientAllergies);
			Assert.False(before.HasPatientMedications);
			Assert.True(update.Successful);
			Assert.Equal(1004f, after.PatientMedications.Single().Code);
			Assert.True(after.HasPatientMedications && after.HasPatientMedicalConditions && !after.HasPatientAllergies);
			Assert.Equal(false, login.Patients.Single().HasPatientAllergies);
		}

		[Fact]
		public async Task Medications_PagesAndVersion()
		{
			var service = new LookupService(User, Password);

			// Medications(page, size, version): page 0 of size 2 holds the first two, page 2 holds
			// the single fifth item. Passing the current version 3 returns no medications.
			var first = await service.Medications(0, 2, 0);
			var last = await service.Medications(2, 2, 0);
			var current = await service.Medications(0, 2, 3);

			Assert.Equal(new[] { "Amoxicillin 500 mg capsule", "Ibuprofen 200 mg tablet" }, first.Medications.Select(m => m.Description));
			Assert.Equal(1001f, first.Medications[0].Code);
			Assert.Equal(3, first.Version);
			Assert.Equal(2, last.PageNumber);
			Assert.Single(last.Medications);
			Assert.Empty(current.Medications);
		}

		[Fact]
		public async Task Pharmacies_ListAddAndDelete()
		{
			var account = await NewAccount();
			var service = new PharmacyService(account.Login.UserName, "Secret1!");

			var seeded = await new PharmacyService(User, Password).GetPatientPharmacies("P100");
			// Each call returns the patient's updated list; deleting the same pharmacy a second
			// time reports pharm_notfound.
			var added = await service.AssociatePatientToPharmacy(account.PatientIdEncrypted, new Pharmacy { PharmacyID = 2, NcpdpID = "4501002" });
			var listed = await service.GetPatientPharmacies(account.PatientIdEncrypted);
			var deleted = await service.DeletePatientPharmacy(account.PatientIdEncrypted, 2);
			var missing = await service.DeletePatientPharmacy(account.PatientIdEncrypted, 2);

			Assert.Equal("Oak Street Pharmacy", seeded.Pharmacies.Single().Name);
			Assert.Equal("4501002", added.Pharmacies.Single().NcpdpID);
			Assert.Equal(2, listed.Pharmacies.Single().PharmacyID);
			Assert.Empty(deleted.Pharmacies);
			Assert.Equal("pharm_notfound", missing.Messages.Single().Code);
		}

		[Fact]
		public async Task PharmacySearch_FiltersByCriteria()
		{
			var service = new PharmacyService(User, Password);

			// City matching ignores case, so "austin" finds both TX pharmacies. No matches still
			// counts as success with an empty list.
			var austin = await service.Search(null, "austin", "TX", null, "", null, null);
			var none = await service.Search(null, "Austin", "CA", null, "", null, null);

			Assert.Equal(2, austin.Pharmacies.Count);
			Assert.True(none.Successful);
			Assert.Empty(none.Pharmacies);
		}

		[Fact]
		public async Task GeoCode_KnownAddressGivesItsLocation()
		{
			var service = new LocationService();

			var found = await service.GetGeoCode("200 Oak St", "Austin", "TX", "78701");
			// An unknown address gives two codes, in this order: the lookup failure, then the
			// failure to parse its results.
			var unknown = await service.GetGeoCode("1 Nowhere Ln", "Nowhere", "TX", "00000");

			Assert.True(found.Successful);
			Assert.Equal(30.2672f, found.GeoLocation.Latitude);
			Assert.Equal(-97.7431f, found.GeoLocation.Longitude);
			Assert.Equal(new[] { "geo_code_lookup_failed", "geo_code_lookup_parse_results_failed" }, unknown.Messages.Select(m => m.Code));
		}
	}
}
