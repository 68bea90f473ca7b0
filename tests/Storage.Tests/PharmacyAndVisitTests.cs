/*
 * Signs the seeded user in, then drives PatientPharmacy search and geolocation and Visit discharge
 * loading against the backend replacement. Each result is kept on the business object, where the
 * asserts read it.
 */
using System.Linq;
using System.Threading.Tasks;
using Mobile.BLL.Common.BusinessObjects;
using Mobile.VELTALOR.Common;
using Xunit;

namespace Storage.Tests
{
	[Collection("Storage")]
	public class PharmacyAndVisitTests
	{
		public PharmacyAndVisitTests(StorageFixture fixture)
		{
		}

		[Fact]
		public async Task PatientPharmacy_SearchFiltersByCriteriaAndGeocodesByZip()
		{
			await StorageFixture.LogIn();
			var pharmacy = new PatientPharmacy();

			// Blank and empty arguments count as no criterion. A postal code alone narrows to one
			// pharmacy, and a city with no pharmacies gives an empty result.
			Assert.True((await pharmacy.Search("Austin", "TX", " ", null, "")).Successful);
			Assert.Equal(new[] { "Lamar Drugs", "Oak Street Pharmacy" }, pharmacy.SearchResults.Select(p => p.Name).OrderBy(n => n));
			Assert.False(pharmacy.HasNewCropError);
			await pharmacy.Search(null, null, "94103", null, null);
			Assert.Equal("Bay Pharmacy", pharmacy.SearchResults.Single().Name);
			await pharmacy.Search("Dallas", "TX", null, null, null);
			Assert.Empty(pharmacy.SearchResults);

			// The street is unknown, but a location still comes back from the postal code; the
			// latitude is compared to three decimal places.
			var location = await pharmacy.GetGeoLocation(new Pharmacy { Address1 = "1 Unknown Rd", City = "Nowhere", State = "CA", PostalCode = "94103", PostalCode4 = "0009" });
			Assert.Equal(37.7749f, location.Latitude, 3);
		}

		[Fact]
		public async Task Visit_GetDischarge_KeepsTheDischargeOfAFinishedVisit()
		{
			await StorageFixture.LogIn();
			var visit = new Visit();

			var response = await visit.GetDischarge("V899");

			Assert.True(response.Successful);
			Assert.Equal("Cetirizine 10 mg tablet, once a day", visit.PatientDischarge.Discharge.Prescriptions.Single());
			Assert.Equal(1, visit.PatientDischarge.DischargeReleaseNote.DaysExcused);
			Assert.Equal("Allergy care", visit.PatientDischarge.ReferenceMaterials.Single().Label);
			Assert.Equal("Oak Street Pharmacy", visit.PatientDischarge.Pharmacy.Name);
			// A visit with no discharge fails on a fresh Visit.
			Assert.False((await new Visit().GetDischarge("V1")).Successful);
		}
	}
}
