using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Mobile.Android;
using Mobile.Android.Adapters;
using Mobile.Android.Adapters.AdapterObjects;
using Mobile.Android.CutomUI;
using Mobile.BLL.Common.BusinessObjects;
using Mobile.VELTALOR.Common;
using Xunit;
using Resource = Mobile.Android.Resource;

namespace App.Tests
{
	/// <summary>
	/// The app's adapters and custom controls, made on the stand-in with data.
	/// </summary>
	[Collection("Android")]
	public class ControlTests
	{
		/// <summary>
		/// A new Activity for each test, passed as the context to every adapter and control the
		/// test makes.
		/// </summary>
		readonly Activity context;

		public ControlTests()
		{
			// Reset comes first because Platform is static and would otherwise carry state from
			// the previous test. App is then pointed at the assembly that holds
			// ApplicationSession.
			Platform.Reset();
			Platform.App = typeof(ApplicationSession).Assembly;
			context = new Activity();
		}

		static string Text(View row, int id)
		{
			return row.FindViewById<TextView>(id).Text;
		}

		[Fact]
		public void SpinnerAdaptersShowPromptsForBlankItems()
		{
			// The item with Id -1 stands for "nothing chosen". The closed spinner shows it as an
			// italic grey prompt, while its drop-down row is expected to have empty text.
			var frequencies = new MedicationFrequencyAdapter(context, new List<MedicationFrequency> { new MedicationFrequency { Id = -1 }, new MedicationFrequency { Id = 3, Name = "As needed" } });
			var prompt = (TextView)frequencies.GetView(0, null, null);
			Assert.Equal("Select a frequency", prompt.Text);
			Assert.Equal(TypefaceStyle.Italic, prompt.TypefaceStyle);
			Assert.Equal(Color.ParseColor("#FF999999"), prompt.CurrentTextColor);
			Assert.True(string.IsNullOrEmpty(((TextView)frequencies.GetDropDownView(0, null, null)).Text));
			Assert.Equal("As needed", ((TextView)frequencies.GetView(1, null, null)).Text);

			var patients = new PatientListAdapter(context, new List<Patient> { new Patient(), new Patient { FirstName = "Jane", LastName = "Doe" } });
			Assert.Equal("Please select a patient", ((TextView)patients.GetView(0, null, null)).Text);
			var jane = (TextView)patients.GetView(1, null, null);
			Assert.Equal("Jane Doe", jane.Text);
			Assert.Equal(20f, jane.TextSize);

			var reasons = new ReasonListAdapter(context, new List<VisitReason> { new VisitReason(), new VisitReason { Reason = "Rash" } });
			var reasonPrompt = (TextView)reasons.GetView(0, null, null);
			Assert.Equal("Please select a reason", reasonPrompt.Text);
			Assert.Equal(18f, reasonPrompt.TextSize);
			Assert.Equal("Rash", ((TextView)reasons.GetDropDownView(1, null, null)).Text);
		}

		[Fact]
		public void ListAdaptersShowTheirItems()
		{
			// Each list adapter is expected to put its item's text in the ItemName view, except
			// MedicationAdapter, which uses Text1.
			Assert.Equal("Asthma", Text(new MedicalConditionListAdapter(context, new List<MedicalCondition> { new MedicalCondition { Description = "Asthma" } }).GetView(0, null, null), Resource.Id.ItemName));
			Assert.Equal("Latex", Text(new MedicationAllergyListAdapter(context, new List<Allergy> { new Allergy { Description = "Latex" } }).GetView(0, null, null), Resource.Id.ItemName));
			Assert.Equal("Texas", Text(new StateListAdapter(context, new List<State> { new State { Name = "Texas" } }).GetView(0, null, null), Resource.Id.ItemName));
			Assert.Equal("Ibuprofen", Text(new MedicationAdapter(context, new List<Medication> { new Medication { Description = "Ibuprofen" } }).GetView(0, null, null), Resource.Id.Text1));

			// A visit with PatientVisitId -1 is the placeholder and reads "No visit found". Visit
			// 42 with reason "Checkup" is shown as id, " - ", reason, giving "42 - Checkup".
			var visits = new VisitListAdapter(context, new List<PatientVisit> { new PatientVisit { PatientVisitId = -1 }, new PatientVisit { PatientVisitId = 42, VisitReason = "Checkup" } });
			Assert.Equal("No visit found", Text(visits.GetView(0, null, null), Resource.Id.ItemName));
			Assert.Equal("42 - Checkup", Text(visits.GetView(1, null, null), Resource.Id.ItemName));

			var date = new DateTime(2026, 11, 2);
			var recent = new RecentVisitAdapter(context, new List<PatientVisit> { new PatientVisit { PatientFullName = "Jane Doe", VisitReason = "Allergies", VisitDate = date } }).GetView(0, null, null);
			Assert.Equal("Jane Doe", Text(recent, Resource.Id.txtPharmacyName));
			Assert.Equal("Allergies", Text(recent, Resource.Id.txtVisitReason));
			// The expected text is built with the same short-date format under the current
			// culture, so the check holds on any machine culture.
			Assert.Equal(string.Format("{0:d}", date), Text(recent, Resource.Id.txtVisitDate));
		}

		static List<PharmacyAdapterItem> Pharmacies()
		{
			// Only the first pharmacy has city, state and postal code, which the row joins as
			// "City, ST Zip". The second has just a name, to check rows with blank fields.
			return new List<PharmacyAdapterItem>
			{
				new PharmacyAdapterItem { Pharmacy = new Pharmacy { PharmacyID = 1, Name = "Oak Street Pharmacy", Address1 = "200 Oak St", City = "Austin", State = "TX", PostalCode = "78701", PhoneNumber = "5125550200" } },
				new PharmacyAdapterItem { Pharmacy = new Pharmacy { PharmacyID = 2, Name = "Lamar Drugs" } }
			};
		}

		[Fact]
		public void PharmacyListSelectsOneRowAndAsksToDelete()
		{
			var items = Pharmacies();
			var adapter = new PharmacyListAdapter(context, items);
			var rows = new[] { adapter.GetView(0, null, null), adapter.GetView(1, null, null) };
			Assert.Equal("Austin, TX 78701", Text(rows[0], Resource.Id.txtPharmacyCityStateZip));
			var selected = new List<int>();
			var deleted = new List<int>();
			adapter.PharmacySelected += (item, index) => selected.Add(index);
			adapter.DeleteRequested += (item, index) => deleted.Add(index);

			// Tapping row 0 then row 1 moves the selection, so both taps are reported (0, then 1).
			// The long click on row 1 asks for deletion of index 1 only. Afterwards only row 1's
			// radio button is checked and its layout turns orange, while row 0 goes back to white.
			rows[0].FindViewById<PharmacyButton>(Resource.Id.btnPharmacySelect).PerformClick();
			rows[1].FindViewById<PharmacyButton>(Resource.Id.btnPharmacySelect).PerformClick();
			rows[1].FindViewById<PharmacyButton>(Resource.Id.btnPharmacySelect).PerformLongClick();

			Assert.Equal(new[] { 0, 1 }, selected);
			Assert.Equal(new[] { 1 }, deleted);
			// Same, not Equal: the selected item must be the very object from the list given to
			// the adapter.
			Assert.Same(items[1], adapter.SelectedItem);
			Assert.False(rows[0].FindViewById<RadioButton>(Resource.Id.rbPharmaySelected).Checked);
			Assert.True(rows[1].FindViewById<RadioButton>(Resource.Id.rbPharmaySelected).Checked);
			Assert.Equal(Color.White, ((Android.Graphics.Drawables.ColorDrawable)rows[0].FindViewById<LinearLayout>(Resource.Id.llPharmacy).Background).Color);
			Assert.Equal(Color.Orange, ((Android.Graphics.Drawables.ColorDrawable)rows[1].FindViewById<LinearLayout>(Resource.Id.llPharmacy).Background).Color);
		}

		[Fact]
		public void PharmacySearchResultRaisesTheTappedPharmacy()
		{
			var items = Pharmacies();
			var adapter = new PharmacySearchResultListAdapter(context, items);
			var row = adapter.GetView(1, null, null);
			PharmacyAdapterItem chosen = null;
			adapter.PharmacySelected += item => chosen = item;

			row.FindViewById<PharmacyButton>(Resource.Id.btnPharmacySelect).PerformClick();

			Assert.Equal("Lamar Drugs", Text(row, Resource.Id.txtPharmacyName));
			Assert.Same(items[1], chosen);
		}

		[Fact]
		public void ReferenceDocumentRowTapRaisesItsPosition()
		{
			var adapter = new ReferenceDocumentListAdapter(context, new List<ReferenceDocument> { new ReferenceDocument { Label = "Allergy care" }, new ReferenceDocument { Label = "Rest" } });
			var row = adapter.GetView(0, null, null);
			// Row 0 is passed back as convertView for position 1, so the recycled view must be
			// rebound. It is expected to show "Rest" and report position 1 when tapped, not 0.
			row = adapter.GetView(1, row, null);
			int position = -1;
			adapter.DocumentSelected += (sender, p) => position = p;

			row.PerformClick();

			Assert.Equal("Rest", Text(row, Resource.Id.ItemName));
			Assert.Equal(1, position);
		}

		[Fact]
		public void CheckBoxButtonFlipsOnItsOwnAndItsLabelsClick()
		{
			var box = new CheckBoxButton(context);
			var label = new TextView(context);
			// After AddLabel, a click on the label toggles the box just as a click on the box
			// does. The first click gives true and the label click gives false.
			box.AddLabel(label);
			var states = new List<bool>();
			box.Checked += (sender, isChecked) => states.Add(isChecked);

			box.PerformClick();
			// The test reads the background's ToString as the drawable's resource name.
			Assert.Equal("checkbox_selected", box.Background.ToString());
			label.PerformClick();

			Assert.Equal(new[] { true, false }, states);
			Assert.Equal("checkbox_deselected", box.Background.ToString());
		}

		[Fact]
		public void ToggleButtonImagesSwapsItsImageOnClick()
		{
			var toggle = new ToggleButtonImages(context);
			int toggled = 0;
			toggle.Toggled += sender => toggled++;
			// The first image is the "on" image and the second the "off" one. Before any click the
			// control is off and shows the second. One click turns it on, raises Toggled once and
			// shows the first.
			toggle.SetToggleImages(Resource.Drawable.checkbox_selected, Resource.Drawable.checkbox_deselected);
			Assert.Equal("checkbox_deselected", toggle.Background.ToString());

			toggle.PerformClick();

			Assert.True(toggle.IsOn);
			Assert.Equal(1, toggled);
			Assert.Equal("checkbox_selected", toggle.Background.ToString());
		}

		[Fact]
		public void ItemListWithDeleteShowsDetailsRemovesAndRenumbers()
		{
			// FillList resolves a medication's frequency id through
			// ApplicationSession.Instance.PatientDetails, so this must be set first. Here id 3
			// maps to "As needed".
			var details = new PatientDetails();
			details.MedicationFrequencies = new List<MedicationFrequency> { new MedicationFrequency { Id = 3, Name = "As needed" } };
			ApplicationSession.Instance.PatientDetails = details;
			var layout = new LinearLayout(context);
			var list = new ItemListWithDelete(context, layout, Android.Content.Context.LayoutInflaterService);
			var removed = new List<long>();
			var touched = new List<long>();
			list.ItemRemoved += (sender, id) => removed.Add(id);
			list.ItemTouched += (sender, id) => touched.Add(id);

			list.FillList(new List<Medication>
			{
				new Medication { MedicationId = 2, Description = "Ibuprofen", Dosage = "200 mg", MedicationFrequencyDirectionsId = 3 },
				new Medication { MedicationId = 5, Description = "Cetirizine" },
				new Medication { MedicationId = 7, Description = "Albuterol", Dosage = "2 puffs", MedicationFrequencyDirectionsId = 3 }
			});
			// The detail line is Dosage, ", " and the frequency name, giving "200 mg, As needed".
			// Cetirizine has neither a dosage nor a frequency, so its row shows a red prompt to
			// edit instead.
			Assert.Equal("200 mg, As needed", Text(layout.GetChildAt(0), Resource.Id.medicationDetailTextView));
			var missing = layout.GetChildAt(1).FindViewById<TextView>(Resource.Id.medicationDetailTextView);
			Assert.Equal("Tap to edit details.", missing.Text);
			Assert.Equal(Color.Red, missing.CurrentTextColor);

			// Tapping row 2 reports Albuterol's MedicationId 7. Removing button 1 reports
			// Cetirizine's id 5 and leaves two rows. Albuterol moves from index 2 to 1, and its
			// remove button's Position is expected to be renumbered from 2 to 1.
			layout.GetChildAt(2).Tap();
			list.RemoveButtons[1].PerformClick();

			Assert.Equal(new long[] { 7 }, touched);
			Assert.Equal(new long[] { 5 }, removed);
			Assert.Equal(2, layout.ChildCount);
			Assert.Equal("Albuterol", Text(layout.GetChildAt(1), Resource.Id.medicationDescriptionTextView));
			Assert.Equal(1, layout.GetChildAt(1).FindViewById<IdButton>(Resource.Id.medicationRemoveButton).Position);
		}

		[Fact]
		public void SocialHistoryListPrechecksAnswersAndWritesChanges()
		{
			var layout = new LinearLayout(context);
			var list = new SocialHistoryList(context, layout, Android.Content.Context.LayoutInflaterService);
			var alcohol = new SocialHistoryQuestion { KVP = new KeyValuePair<string, string>("AlcoholUse", "Negative") };
			var travel = new SocialHistoryQuestion { KVP = new KeyValuePair<string, string>("RecentTravel", null) };
			var immunizations = new SocialHistoryQuestion { KVP = new KeyValuePair<string, string>("ImmunizationsUpToDate", "Positive") };
			// The culture is saved so the finally block can restore it. Otherwise a failing
			// FillList would leave tr-TR set for the tests that follow.
			var culture = CultureInfo.CurrentCulture;

			// A Turkish device lower-cases "I" to a dotless "ı", which names no resource.
			CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
			try
			{
				list.FillList(new List<SocialHistoryQuestion> { alcohol, travel, immunizations });
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
			var row = layout.GetChildAt(0);
			Assert.Equal("Do you drink alcohol?", Text(row, Resource.Id.question));
			Assert.Equal("Are your immunizations up to date?", Text(layout.GetChildAt(2), Resource.Id.question));
			// "Negative" prechecks the No button, while a null answer leaves the group with no
			// check (-1).
			Assert.Equal(Resource.Id.rbNo, row.FindViewById<RadioGroup>(Resource.Id.radioGroup).CheckedRadioButtonId);
			Assert.Equal(-1, layout.GetChildAt(1).FindViewById<RadioGroup>(Resource.Id.radioGroup).CheckedRadioButtonId);

			// Checking Yes alone changes nothing on the question. SetEditMode(false) writes the
			// answers back and disables the buttons. KeyValuePair is immutable, so the list must
			// assign travel a new KVP for its Value to read as positive. The untouched alcohol
			// answer stays "Negative".
			layout.GetChildAt(1).FindViewById<RadioGroup>(Resource.Id.radioGroup).Check(Resource.Id.rbYes);
			list.SetEditMode(false);

			Assert.Equal(ExamValues.SocialHistoryPositive, travel.KVP.Value);
			Assert.Equal("Negative", alcohol.KVP.Value);
			Assert.False(row.FindViewById<RadioButton>(Resource.Id.rbYes).Enabled);
		}

		[Fact]
		public void VisitItemListMarksActiveVisitsAndRaisesTheTappedVisit()
		{
			var layout = new LinearLayout(context);
			var list = new VisitItemList(context, layout, Android.Content.Context.LayoutInflaterService);
			long chosen = 0;
			list.ItemSelected += (sender, id) => chosen = id;

			// Visit 900 has VisitStatus 1 and is expected to get the active background on its row
			// layout. Visit 899 is complete and gets the default background on its button.
			// Clicking visit 899's button reports its id, 899.
			list.FillList(new List<PatientVisit>
			{
				new PatientVisit { PatientVisitId = 900, PatientFullName = "Jane Doe", VisitReason = "Cold or flu", VisitStatus = 1 },
				new PatientVisit { PatientVisitId = 899, PatientFullName = "Jane Doe", VisitReason = "Allergies", VisitComplete = true }
			});
			layout.GetChildAt(1).FindViewById<IdButton>(Resource.Id.visitButton).PerformClick();

			Assert.Equal("Cold or flu", Text(layout.GetChildAt(0), Resource.Id.visitReasonTextView));
			Assert.Equal("appointment_list_bg", layout.GetChildAt(0).FindViewById<RelativeLayout>(Resource.Id.visitRelativeLayout).Background.ToString());
			Assert.Equal("appointment_list_bg_default", layout.GetChildAt(1).FindViewById<IdButton>(Resource.Id.visitButton).Background.ToString());
			Assert.Equal(899, chosen);
		}
	}
}
