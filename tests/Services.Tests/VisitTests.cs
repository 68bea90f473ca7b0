/*
 * Calls the service classes against the local backend started once by ServerFixture. Read-only
 * tests use the seeded account and its visits. Tests that open visits or add cards register a
 * fresh account through NewAccount, so state they change can't collide with other tests. The
 * static BackendServer.ApprovePaymentsForTests flag is turned on only inside try/finally.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.SAL.Common.ServiceAccess;
using Mobile.VELTALOR.Common;
using Server;
using Xunit;
using static Services.Tests.ServerFixture;

namespace Services.Tests
{
	/// <summary>
	/// Shares one ServerFixture with every class in the "Server" collection; xUnit runs these tests
	/// one after another.
	/// </summary>
	[Collection("Server")]
	public class VisitTests
	{
		/// <summary>
		/// A new account and an open visit for its holder in Texas.
		/// </summary>
		static async Task<(PatientVisitService Service, UserAccountResponse Account, StartPatientVisitResponse Visit)> StartVisit()
		{
			var account = await NewAccount();
			// Signs in as the new holder with NewAccount's default password.
			var service = new PatientVisitService(account.Login.UserName, "Secret1!");
			var visit = await service.Start(account.PatientIdEncrypted, 1, "Rash", "512-555-0199", true, true, true, "token", "Android", 150, 170, new DateTime(2026, 1, 5), "1.0");
			return (service, account, visit);
		}

		[Fact]
		public async Task Initiate_ListsPatientsStatesAndReasons()
		{
			var response = await new PatientVisitService(User, Password).Initiate();

			// Counts of the seeded data: two patients and four visit reasons.
			Assert.Equal(2, response.Patients.Count);
			Assert.Equal("Texas", response.States.Single(s => s.Id == 1).Name);
			Assert.True(response.States.Single(s => s.Abbreviation == "CA").VideoRequired);
			Assert.Equal(4, response.VisitReasons.Count);
		}

		[Fact]
		public async Task Start_OpensAVisitWithDoctorAndVideo_OncePerPatient()
		{
			var (service, account, visit) = await StartVisit();

			// A second Start for the same patient is refused even with different arguments; only
			// the first message code is checked.
			var again = await service.Start(account.PatientIdEncrypted, 1, "Rash", "5125550199", true, true, true, null, null, 0, 0, DateTime.MinValue, null);

			Assert.True(visit.Successful);
			Assert.Equal(account.PatientIdEncrypted, visit.PatientVisit.PatientIdEncrypted);
			Assert.Equal("Hopper", visit.Doctor.LastName);
			Assert.False(string.IsNullOrEmpty(visit.VideoProvider.SessionId));
			Assert.Equal("visit_already_active", again.Messages.First().Code);
		}

		[Fact]
		public async Task UpdatePharmacy_ReturnsPlanInfo()
		{
			var (service, _, visit) = await StartVisit();

			var response = await service.UpdatePharmacy(visit.PatientVisit.PatientVisitIdEncrypted, 2);
			// Pharmacy 99 is unknown; its code is the last message of the reply.
			var unknown = await service.UpdatePharmacy(visit.PatientVisit.PatientVisitIdEncrypted, 99);

			Assert.Equal(25f, response.PlanInfo.Copay);
			Assert.Equal("pharm_notfound", unknown.Messages.Last().Code);
		}

		[Fact]
		public async Task WaitingRoom_AfterWebCamStart_ReportsVideoRequested()
		{
			var (service, _, visit) = await StartVisit();
			string id = visit.PatientVisit.PatientVisitIdEncrypted;

			// The same waiting-room call before and after the webcam request shows the flag
			// flipping.
			var before = await service.EnterWaitingRoom(id, "Android", "token", "1.0", true, true, true);
			var webCam = await service.SetVideoRequested(id);
			var after = await service.EnterWaitingRoom(id, "Android", "token", "1.0", true, true, true);

			Assert.Equal("Grace", before.Doctor.FirstName);
			Assert.False(before.VideoConsultRequested);
			Assert.True(webCam.Successful);
			Assert.True(after.VideoConsultRequested);
		}

		[Fact]
		public async Task GetVisits_AndUpdatePhone()
		{
			var (service, _, visit) = await StartVisit();
			string id = visit.PatientVisit.PatientVisitIdEncrypted;

			// The formatted number is stored with its punctuation removed, as ten digits; the
			// three-digit one is refused.
			var updated = await service.UpdatePhoneNumber(id, "(214) 555-0100");
			var bad = await service.UpdatePhoneNumber(id, "555");
			var visits = await service.GetActiveVisits();

			Assert.True(updated.Successful);
			Assert.Equal("visit_phone_invalid", bad.Messages.Single().Code);
			Assert.Equal("2145550100", visits.PatientVisits.Single().VisitPhoneNumber);
			// The seeded account has three visits, of which only V900 is active.
			Assert.Equal(3, (await new PatientVisitService(User, Password).GetVisits()).PatientVisits.Count);
			Assert.Equal("V900", (await new PatientVisitService(User, Password).GetActiveVisits()).PatientVisits.Single().PatientVisitIdEncrypted);
		}

		[Fact]
		public async Task Receipt_OfCompletedVisitOnly()
		{
			var service = new PatientVisitService(User, Password);

			var receipt = await service.GetReceipt("V899");
			// A receipt exists only for a completed visit; the open visit gives
			// visit_not_complete.
			var open = await service.GetReceipt("V900");

			Assert.Equal(25f, receipt.Receipt.PaymentAmount);
			Assert.Equal("Dr. Grace Hopper", receipt.Receipt.DoctorName);
			Assert.Equal("78701", receipt.Receipt.PatientZipCode);
			Assert.Equal("visit_not_complete", open.Messages.Single().Code);
		}

		[Fact]
		public async Task Discharge_AndMedicalReleaseForm()
		{
			var service = new PatientVisitService(User, Password);

			var discharge = await service.GetDischarge("V899");
			var form = await service.RequestMedicalReleaseForm("V899", "jane.doe@example.com");
			var badEmail = await service.RequestMedicalReleaseForm("V899", "nobody");

			Assert.Equal("Rest, fluids, antihistamine daily.", discharge.Discharge.Notes);
			Assert.Equal("Allergy care", discharge.Discharge.ReferenceMaterials.Single().Label);
			Assert.Single(discharge.ReferenceMaterials);
			Assert.Equal(1, discharge.DischargeReleaseNote.DaysExcused);
			Assert.Equal("Oak Street Pharmacy", discharge.Pharmacy.Name);
			Assert.True(form.Successful);
			Assert.Equal("visit_releaseform_email_invalid", badEmail.Messages.Single().Code);
		}

		[Fact]
		public async Task DoctorOnCall_ByState()
		{
			var service = new PatientVisitService(User, Password);

			Assert.Equal("Hopper", (await service.GetDoctorOnCall(3)).DoctorOnCall.LastName);
			// A state with no doctor on call gives a null doctor rather than an error.
			Assert.Null((await service.GetDoctorOnCall(2)).DoctorOnCall);
		}

		[Fact]
		public async Task AddImage_NeedsAnImage()
		{
			var (service, _, visit) = await StartVisit();

			// Three arbitrary bytes are accepted; only an empty image is refused.
			var added = await service.AddImage(visit.PatientVisit.PatientVisitIdEncrypted, "rash.jpg", new byte[] { 1, 2, 3 });
			var empty = await service.AddImage(visit.PatientVisit.PatientVisitIdEncrypted, "rash.jpg", new byte[0]);

			Assert.True(added.Successful);
			Assert.Equal("image_empty", empty.Messages.Single().Code);
		}

		[Fact]
		public async Task VideoSessionLog_ForOwnVisitsOnly()
		{
			var events = new EventService(User, Password);

			Assert.True((await events.LogVideoSessionInit("V900", "init")).Successful);
			Assert.True((await events.LogVideoSessionStart("V900", "S900", 0, "start")).Successful);
			Assert.True((await events.LogVideoSessionStop("V900", "S900", 0, "stop")).Successful);
			// A trace message is logged even without a visit id.
			Assert.True((await events.LogVideoSessionTraceMessage(null, "trace")).Successful);
			// A visit id that doesn't belong to the caller is refused as visit_notfound.
			Assert.Equal("visit_notfound", (await events.LogVideoSessionInit("V1", "init")).Messages.Single().Code);
		}

		[Fact]
		public async Task PaymentOptions_AddUpdateAndRead()
		{
			var account = await NewAccount();
			var billing = new BillingService(account.Login.UserName, "Secret1!");
			var card = new PaymentOption { CardNumber = "4111 1111 1111 1111", CVV2 = "123", FullName = "Ann Smith", PostalCode = "78701", ExpirationDateMonth = 12, ExpirationDateYear = 2030, PaymentOptionTypeId = 1 };

			var added = await billing.AddPaymentOption(card);
			// Changing only the last digit makes the number invalid, so the second add fails.
			card.CardNumber = "4111 1111 1111 1112";
			var invalid = await billing.AddPaymentOption(card);
			// The stored option from the first add is edited and sent back twice.
			var option = added.PaymentOptions.Single();
			option.FullName = "Ann B. Smith";
			option.ExpirationDateYear = 2031;
			var updated = await billing.UpdatePaymentOption(option);
			// Marking the option inactive removes it from both the update reply and later reads.
			option.IsActive = false;
			var removed = await billing.UpdatePaymentOption(option);
			var read = await billing.GetPaymentOptions();

			// Returned masked: twelve asterisks, then the last four digits.
			Assert.Equal("************1111", option.CardNumberEncrypted);
			// The first card added becomes the default.
			Assert.True(option.IsDefault);
			Assert.Equal(3, added.PaymentOptionsTypes.Count);
			Assert.Equal("billing_card_invalid", invalid.Messages.Single().Code);
			Assert.Equal("Ann B. Smith", updated.PaymentOptions.Single().FullName);
			Assert.Equal(2031, updated.PaymentOptions.Single().ExpirationDateYear);
			Assert.Empty(removed.PaymentOptions);
			Assert.Empty(read.PaymentOptions);
		}

		[Fact]
		public async Task AuthorizeVisitPayment_DeclinedUnlessApproved()
		{
			var (_, account, visit) = await StartVisit();
			var billing = new BillingService(account.Login.UserName, "Secret1!");
			var card = new PaymentOption { CardNumber = "5555555555554444", CVV2 = "123", FullName = "Ann Smith", ExpirationDateMonth = 1, ExpirationDateYear = 2030, PaymentOptionTypeId = 2 };
			long optionId = (await billing.AddPaymentOption(card)).PaymentOptions.Single().UserPaymentOptionId;
			string id = visit.PatientVisit.PatientVisitIdEncrypted;

			// Payments are declined unless the server flag is set.
			var declined = await billing.AuthorizeVisitPayment(optionId, id, 25f, true, "Android", "token", "1.0");
			AuthorizeVisitPaymentResponse approved;
			try
			{
				// The flag is static on the server; finally resets it so that other tests still
				// get declines.
				BackendServer.ApprovePaymentsForTests = true;
				approved = await billing.AuthorizeVisitPayment(optionId, id, 25f, true, "Android", "token", "1.0");
			}
			finally
			{
				BackendServer.ApprovePaymentsForTests = false;
			}

			Assert.Equal("billing_declined", declined.Messages.Single().Code);
			Assert.True(approved.PaymentAuthorization.IsAuthorized);
			Assert.Equal(25f, approved.PaymentAuthorization.Amount);
			Assert.Equal("Hopper", approved.Doctor.LastName);
		}

		[Fact]
		public async Task Authorize_SendsTheCardHoldersNames()
		{
			var (_, account, visit) = await StartVisit();
			var billing = new BillingService(account.Login.UserName, "Secret1!");
			// A two-word first name, to check that both name parts come back unchanged.
			var card = new Billing
			{
				FirstName = "Mary Ann", LastName = "Lee", Address1 = "5 Pine Rd", City = "Austin", PostalCode = "78701", StateAbbreviation = "TX",
				CardNumber = "4111111111111111", ExpirationDateMonth = 6, ExpirationDateYear = 2031, CVV2 = "321",
				PatientVisitIdEncrypted = visit.PatientVisit.PatientVisitIdEncrypted, Amount = 25f
			};

			var declined = await billing.Authorize(card, "Android", "token");
			BillingAuthorizationResponse approved;
			try
			{
				BackendServer.ApprovePaymentsForTests = true;
				approved = await billing.Authorize(card, "Android", "token");
			}
			finally
			{
				BackendServer.ApprovePaymentsForTests = false;
			}

			Assert.Equal("billing_declined", declined.Messages.Single().Code);
			Assert.Equal("Mary Ann", approved.Billing.FirstName);
			Assert.Equal("Lee", approved.Billing.LastName);
			// The card number comes back masked to its last four digits.
			Assert.Equal("************1111", approved.Billing.CardNumber);
		}
	}
}
