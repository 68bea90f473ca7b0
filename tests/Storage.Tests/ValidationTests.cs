/*
 * Feeds raw user-entered strings to the business-layer validators and compares the ordered message
 * keys in each returned ValidationContainer with the expected keys. Because every check goes
 * through Keys and array equality, a test fails on an extra, missing or reordered message, not
 * just a wrong one. The constructor sets the culture before each test, so date text is read and
 * written as month/day/year. Each Fact covers one validator family: common fields, registration,
 * visit and payment, patient contact details, and pharmacy search.
 */
using System;
using System.Globalization;
using System.Linq;
using Mobile.BLL.Common.BusinessObjects;
using Mobile.BLL.Common.Validation;
using Mobile.Util.Common.Validation;
using Xunit;

namespace Storage.Tests
{
	public class ValidationTests
	{
		/// <summary>
		/// xUnit builds a new instance for every Fact, so this runs before each test. Setting en-US
		/// makes the "d" format in Years produce M/d/yyyy, and it makes "13/45/2020" invalid as a
		/// month/day date on any machine.
		/// </summary>
		public ValidationTests()
		{
			CultureInfo.CurrentCulture = new CultureInfo("en-US");
		}

		/// <summary>
		/// Keeps the container's message order. Assert.Equal on the resulting array then checks
		/// both the count and the sequence of keys.
		/// </summary>
		static string[] Keys(ValidationContainer vc) => vc.ValidationMessages.Select(m => m.Message).ToArray();

		/// <summary>
		/// Gives today's month and day, ago years back, in short date form. With ago 30, only the
		/// year differs, by 30, so the age checks land on whole-year offsets from today.
		/// </summary>
		static string Years(int ago) => DateTime.Now.AddYears(-ago).ToString("d");

		[Fact]
		public void CommonFieldValidator_PhonePostalCodeAndTextRules()
		{
			// Formatting characters are dropped down to the ten digits. Empty input gives null,
			// not an empty string.
			Assert.Equal("5125550100", CommonFieldValidator.ParsePhoneNumber("(512) 555-0100"));
			Assert.Null(CommonFieldValidator.ParsePhoneNumber(""));
			// The second argument makes blank input an error or not. Whitespace with false gives
			// no message and with true gives the empty key. "555-0100" has seven digits and fails
			// on length.
			Assert.Empty(Keys(CommonFieldValidator.ValidatePhoneNumber(" ", false)));
			Assert.Equal(new[] { "validation_phone_number_emtpy" }, Keys(CommonFieldValidator.ValidatePhoneNumber(" ", true)));
			Assert.Equal(new[] { "validation_phone_number_length" }, Keys(CommonFieldValidator.ValidatePhoneNumber("555-0100", true)));
			Assert.Empty(Keys(CommonFieldValidator.ValidatePhoneNumber("(512) 555-0100", true)));
			// Postal codes follow the same required flag. "7870a" still reports alphachars with
			// the flag false, so format checks run even on an optional field.
			Assert.Empty(Keys(CommonFieldValidator.ValidatePostalCode(null, false)));
			Assert.Equal(new[] { "validation_postal_code_emtpy" }, Keys(CommonFieldValidator.ValidatePostalCode(null, true)));
			Assert.Equal(new[] { "validation_postal_code_length" }, Keys(CommonFieldValidator.ValidatePostalCode("7870", true)));
			Assert.Equal(new[] { "validation_postal_code_alphachars" }, Keys(CommonFieldValidator.ValidatePostalCode("7870a", false)));
			Assert.Empty(Keys(CommonFieldValidator.ValidatePostalCode("78701", true)));
			// StringRequired treats a lone tab as blank. StringIsNumeric accepts surrounding
			// spaces and a decimal point.
			Assert.True(CommonFieldValidator.StringRequired("\t", "k").HasErrors());
			Assert.True(CommonFieldValidator.StringIsDate("13/45/2020", "k").HasErrors());
			Assert.False(CommonFieldValidator.StringIsNumeric(" 12.5 ", "k").HasErrors());
		}

		[Fact]
		public void Registration_SignUpRules()
		{
			// When every field is empty or null, the call returns false and leaves all four
			// containers without messages. Once a first name is given, it returns true and each
			// remaining bad field fills its own container.
			Assert.False(Registration.ValidatePrimaryResistrationFields("", null, "", null, out var f, out var l, out var d, out var r));
			Assert.False(f.HasMessages() || l.HasMessages() || d.HasMessages() || r.HasMessages());
			Assert.True(Registration.ValidatePrimaryResistrationFields("Ann", "", "someday", "", out f, out l, out d, out r));
			// The key order follows the containers f, l, d, r; f adds nothing because "Ann" is
			// valid. Here "someday" yields the dob empty key, while ValidateSelfDob below reports
			// it as date_invalid.
			Assert.Equal(new[] { "validation_reg_last_name_empty", "validation_reg_dob_empty", "validation_reg_relationship_empty" },
				Keys(f).Concat(Keys(l)).Concat(Keys(d)).Concat(Keys(r)));

			// A date 30 years back passes and one 10 years back fails the age rule. Unparseable
			// text and empty text each get a distinct key.
			Assert.Empty(Keys(Registration.ValidateSelfDob(Years(30))));
			Assert.Equal(new[] { "validation_reg_dob_invalid" }, Keys(Registration.ValidateSelfDob(Years(10))));
			Assert.Equal(new[] { "validation_date_invalid" }, Keys(Registration.ValidateSelfDob("someday")));
			Assert.Equal(new[] { "validation_reg_dob_empty" }, Keys(Registration.ValidateSelfDob("")));
			// For dependents, 5 years back passes and 1 year back fails.
			Assert.Empty(Keys(Registration.ValidateDependentDob(Years(5))));
			Assert.Equal(new[] { "validation_reg_dependent_dob_invalid" }, Keys(Registration.ValidateDependentDob(Years(1))));

			Assert.Empty(Keys(Registration.ValidateEmailAddress("ann.smith@example.com")));
			// A domain with no dot suffix is rejected.
			Assert.Equal(new[] { "validation_reg_email_invalid" }, Keys(Registration.ValidateEmailAddress("ann@example")));
			// "abcdefgh" fails for lacking a digit, while "abcdefg1" passes with the same length.
			// "Ab1!" fails despite mixing character kinds.
			Assert.Equal(new[] { "validation_password_invalid" }, Keys(Registration.ValidatePassword("Ab1!")));
			Assert.Equal(new[] { "validation_password_invalid" }, Keys(Registration.ValidatePassword("abcdefgh")));
			Assert.Empty(Keys(Registration.ValidatePassword("abcdefg1")));
			Assert.Equal(new[] { "validation_reg_password_mismatch" }, Keys(Registration.ValidateConfirmPassword("abcdefg2", "abcdefg1")));

			// Single throws unless strength yields exactly one message. The four inputs step from
			// 3 characters, to 8 lowercase, to mixed case, to mixed case with digits. They map to
			// Error, Error, Warning and Success in that order.
			var strength = new[] { "abc", "abcdefgh", "abcdEfgh", "abcD1234" }.Select(p => Registration.ValidatePasswordStrength(p).ValidationMessages.Single()).ToArray();
			Assert.Equal(new[] { "validation_password_strength_too_short", "validation_password_strength_too_weak", "validation_password_strength_good", "validation_password_strength_strong" },
				strength.Select(m => m.Message));
			Assert.Equal(new[] { ValidationMessageType.Error, ValidationMessageType.Error, ValidationMessageType.Warning, ValidationMessageType.Success },
				strength.Select(m => m.MessageType));
		}

		[Fact]
		public void Visit_VisitAndPaymentRules()
		{
			// Weight, height, reason, phone and doctor-visit checks are instance methods here,
			// while state, card and expiry checks are static.
			var visit = new Visit();
			Assert.Empty(Keys(visit.ValidateWeight("", false)));
			Assert.Equal(new[] { "validation_patient_weight_required" }, Keys(visit.ValidateWeight("", true)));
			Assert.Equal(new[] { "validation_patient_weight_is_not_number" }, Keys(visit.ValidateWeight("heavy", true)));
			Assert.Equal(new[] { "validation_patient_height_is_not_number" }, Keys(visit.ValidateHeight("5'10")));
			// 251 characters fails, so the reason limit is at most 250. A visit's phone is
			// required, unlike PatientDetails.ValidatePhoneNumber below.
			Assert.Equal(new[] { "validation_other_visit_reason_max_length" }, Keys(visit.ValidateOtherVisitReason(new string('a', 251))));
			Assert.Equal(new[] { "validation_phone_number_emtpy" }, Keys(visit.ValidatePhoneNumber("")));

			// The date comes as separate month, day and year strings. A two-digit year and
			// February 30 are both invalid, and any date next year is future.
			Assert.Empty(Keys(visit.ValidateLastDoctorVisitDate("01", "15", "2020")));
			Assert.Equal(new[] { "validation_doctor_visit_date_invalid" }, Keys(visit.ValidateLastDoctorVisitDate("01", "15", "20")));
			Assert.Equal(new[] { "validation_doctor_visit_date_invalid" }, Keys(visit.ValidateLastDoctorVisitDate("02", "30", "2020")));
			Assert.Equal(new[] { "validation_doctor_visit_date_future" }, Keys(visit.ValidateLastDoctorVisitDate("01", "15", (DateTime.Now.Year + 1).ToString())));

			Assert.Equal(new[] { "validation_state_length" }, Keys(Visit.ValidateState("Texas")));
			// 12 digits fails the minimum and 17 the maximum, so accepted card lengths lie within
			// 13 to 16.
			Assert.Equal(new[] { "validation_credit_card_min_length" }, Keys(Visit.ValidateCardNumber("411111111111")));
			Assert.Equal(new[] { "validation_credit_card_max_length" }, Keys(Visit.ValidateCardNumber("41111111111111111")));
			Assert.Equal(new[] { "validation_cvv_max_length" }, Keys(Visit.ValidateCVV("12345")));
			Assert.Equal(new[] { "validation_expiration_month_invalid" }, Keys(Visit.ValidateMonth("13")));
			// ValidateYear takes a two-digit year. "10" fails, and the current year modulo 100
			// passes.
			Assert.Equal(new[] { "validation_expiration_year_invalid" }, Keys(Visit.ValidateYear("10")));
			Assert.Empty(Keys(Visit.ValidateYear((DateTime.Now.Year % 100).ToString())));
			// ValidateExpireDate takes a four-digit year. December of the current year is still
			// valid.
			Assert.Equal(new[] { "validation_expiration_month_invalid" }, Keys(Visit.ValidateExpireDate("0", "2010")));
			Assert.Empty(Keys(Visit.ValidateExpireDate("12", DateTime.Now.Year.ToString())));
			// In January, month 1 of this year is the current month, so the expired case is
			// asserted only from February on.
			if (DateTime.Now.Month > 1)
				Assert.Equal(new[] { "validation_expiration_date_expired" }, Keys(Visit.ValidateExpireDate("1", DateTime.Now.Year.ToString())));
		}

		[Fact]
		public void PatientDetails_ContactRules()
		{
			// A whitespace-only address counts as empty.
			Assert.Equal(new[] { "validation_contact_address_empty" }, Keys(PatientDetails.ValidateAddress(" ")));
			Assert.Equal(new[] { "validation_state_empty" }, Keys(PatientDetails.ValidateState("")));
			Assert.Equal(new[] { "validation_state_length" }, Keys(PatientDetails.ValidateState("T")));
			// " TX " passes, so surrounding spaces don't count toward the two-letter length,
			// unlike "T".
			Assert.Empty(Keys(PatientDetails.ValidateState(" TX ")));
			// Here the postal code is required and the phone optional. "512-555" has six digits
			// and fails on length.
			Assert.Equal(new[] { "validation_postal_code_emtpy" }, Keys(PatientDetails.ValidatePostalCode("")));
			Assert.Empty(Keys(PatientDetails.ValidatePhoneNumber("")));
			Assert.Equal(new[] { "validation_phone_number_length" }, Keys(PatientDetails.ValidatePhoneNumber("512-555")));
			Assert.Equal(new[] { "validation_medical_allergy_other_required" }, Keys(PatientDetails.ValidateMedicalAllergyOther(null)));
		}

		[Fact]
		public void PatientPharmacy_SearchRules()
		{
			var pharmacy = new PatientPharmacy();
			// Text only in the fourth argument still gives the all-fields-empty key, so that
			// argument alone can't start a search.
			Assert.Equal(new[] { "validation_pharmacy_search_all_fields_empty" }, Keys(pharmacy.ValidateSearchCriteria("", " ", null, "Oak", "")));
			// City without state, or state without city, each names the missing half. A postal
			// code alone is enough.
			Assert.Equal(new[] { "validation_pharmacy_search_state_empty" }, Keys(pharmacy.ValidateSearchCriteria("Austin", "", "", "", "")));
			Assert.Equal(new[] { "validation_pharmacy_search_city_empty" }, Keys(pharmacy.ValidateSearchCriteria("", "TX", "", "", "")));
			Assert.Empty(Keys(pharmacy.ValidateSearchCriteria("", "", "78701", "", "")));
			Assert.Equal(new[] { "validation_pharmacy_search_city_empty" }, Keys(pharmacy.ValidateCity("")));
			Assert.Equal(new[] { "validation_pharmacy_search_state_empty" }, Keys(pharmacy.ValidateState("")));
			// Three digits fail on length, and a null phone is accepted.
			Assert.Equal(new[] { "validation_postal_code_length" }, Keys(pharmacy.ValidatePostalCode("787")));
			Assert.Empty(Keys(pharmacy.ValidatePhoneNumber(null)));
		}
	}
}
