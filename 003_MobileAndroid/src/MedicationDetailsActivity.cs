/*
 * Lets the user set the dosage and frequency of one medication and returns the result to the
 * calling activity. OnCreate deserializes the medication and the frequency list from intent
 * extras, puts a nameless placeholder frequency first, builds the fields and the spinner, and
 * labels the submit button for add or edit. OnResume copies the medication's values into the
 * fields and selects its frequency. Each text change or spinner selection re-evaluates whether
 * submit is enabled. Submit validates, writes the fields back, serializes the medication and
 * returns Result.Ok, while back returns Result.Canceled.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Mobile.Android.UIUtilities;
using Mobile.Android.Adapters;
using Mobile.BLL.Common.Validation;
using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;
using Mobile.Util.Common.Validation;

using Newtonsoft.Json;

namespace Mobile.Android
{
    [Activity(Theme = "@style/DORVINIXTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MedicationDetailsActivity : Activity
    {
        #region Member Variables

        TextView _tvName;
        EditText _txtDosage;
        EditTextUtil _txtDosageUtil;
        Spinner _spnFrequency;
        SpinnerUtil _spnFrequencyUtil;
        Button _btnAddMedication;

        /// <summary>
        /// Built from the incoming JSON and marked current; it is changed in place and serialized
        /// back as the result.
        /// </summary>
        Medication _medication;
        /// <summary>
        /// True when editing an existing medication; here it only changes the submit button label.
        /// </summary>
        bool _editMedication;
        /// <summary>
        /// Frequencies from the intent with the placeholder at index 0, so spinner positions index
        /// this list directly.
        /// </summary>
        List<MedicationFrequency> _medicationFrequencies;
        /// <summary>
        /// Set from the spinner; submit stays disabled while it is null or the nameless
        /// placeholder.
        /// </summary>
        MedicationFrequency _selectedFrequency;

        #endregion

        #region Constructor

        #endregion

        #region Event Handlers

        /// <summary>
        /// On create (Activity)
        /// </summary>
        /// <param name="bundle"></param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Logger.Instance.Info("Medication details activity launched");
            SetContentView(Resource.Layout.medication_details_layout);
            //Get the medication and the frequencies to be displayed
            try
            {
                string medJSON = Intent.GetStringExtra(ApplicationSession.EXTRA_SELECTED_MEDICATION);
                if (!string.IsNullOrEmpty(medJSON))
                {
                    // The deserialized value is passed to a Medication constructor, and IsCurrent
                    // is then set to true whatever the incoming value was.
                    _medication = new Medication(JsonConvert.DeserializeObject<Medication>(medJSON));
                    _medication.IsCurrent = true;
                }

                medJSON = Intent.GetStringExtra(ApplicationSession.EXTRA_MEDICATION_FREQUENCIES);
                if (!string.IsNullOrEmpty(medJSON))
                {
                    _medicationFrequencies = JsonConvert.DeserializeObject<List<MedicationFrequency>>(medJSON);
                    // The placeholder has no name, so the adapter shows the prompt and submit
                    // stays disabled until a real choice is made; for example [Daily, Twice daily]
                    // becomes [placeholder, Daily, Twice daily].
                    if(_medicationFrequencies != null)
                        _medicationFrequencies.Insert(0, new MedicationFrequency() { Id = -1, Name = null });
                }

                // Defaults to false, which is add mode, when the extra is missing.
                _editMedication = Intent.GetBooleanExtra(ApplicationSession.EXTRA_EDIT_EXISTING_MEDICATION, false);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed getting allergy from intent");
            }

            //Back button
            Button btnBack = FindViewById<Button>(Resource.Id.btnBack);
            btnBack.Click += OnBackButtonClicked;
            // Order matters: BuildFields creates the spinner that AddMedicationFrequencies gives
            // an adapter, and the button is looked up before TryEnableSubmit sets its state.
            BuildFields();
            AddMedicationFrequencies();
            _btnAddMedication = FindViewById<Button>(Resource.Id.btnAddMedication);
            _btnAddMedication.Text = _editMedication ? GetString(Resource.String.label_med_button_edit_medication) : GetString(Resource.String.label_med_button_add_medication);
            _btnAddMedication.Click += (object sender, EventArgs e) => { OnAddMedicationClicked(); };
            // No frequency has been reported yet, so the button starts disabled.
            TryEnableSubmit();
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Runs after OnCreate and on every return to this screen, so the fields are refilled
            // from _medication each time and unsaved typing is replaced.
            if (_tvName != null)
                _tvName.Text = _medication.Description;
            if (_txtDosage != null)
                _txtDosage.Text = _medication.Dosage;
            if(_spnFrequency != null)
            {
                // Find and FindIndex use the same test; if no frequency has the medication's id,
                // the spinner keeps its current position. For example, id 3 stored at list index 2
                // selects position 2, which raises ItemSelected again.
                _selectedFrequency = _medicationFrequencies.Find(f => f.Id == _medication.MedicationFrequencyDirectionsId );
                if(_selectedFrequency != null)
                {
                    int selectedIndex = _medicationFrequencies.FindIndex(f => f.Id == _medication.MedicationFrequencyDirectionsId );
                    _spnFrequency.SetSelection(selectedIndex);
                }
            }
        }

        /// <summary>
        /// System back takes the same path as the on-screen back button.
        /// </summary>
        public override void OnBackPressed()
        {
            GoBackRequested();
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Go back button clicked
        /// </summary>
        void GoBackRequested()
        {
            try
            {
                // Canceled tells the caller that no medication is returned.
                SetResult(Result.Canceled);
                Finish();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Go back request failed");
            }
        }
        /// <summary>
        /// Back button clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnBackButtonClicked(object sender, EventArgs e)
        {
            GoBackRequested();
        }

        void OnAddMedicationClicked()
        {
            try
            {
                // On failure the fields show their messages and the screen stays open.
                if (!ValidateFields())
                    return;

                _medication.Dosage = _txtDosage.Text;
                // Submit is enabled only while a named frequency is selected, as TryEnableSubmit
                // requires.
                _medication.MedicationFrequencyDirectionsId = _selectedFrequency.Id;
                // The whole medication, including fields not shown here, is returned under the
                // same extra key it arrived with.
                string medJSON = JsonConvert.SerializeObject(_medication);

                Intent resultMedication = new Intent();
                resultMedication.PutExtra(ApplicationSession.EXTRA_SELECTED_MEDICATION, medJSON);

                SetResult(Result.Ok, resultMedication);
                Finish();
            }
            catch(Exception ex)
            {
                Logger.Instance.Error(ex, "Failed to add allergy");
            }
        }

        void AddMedicationFrequencies()
        {
            try
            {
                // Without a frequency list the spinner gets no adapter and stays empty.
                if (_medicationFrequencies != null)
                    _spnFrequency.Adapter = new MedicationFrequencyAdapter(this, _medicationFrequencies);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Add dependent types");
            }
        }
        void BuildFields()
        {
            try
            {
                _btnAddMedication = FindViewById<Button>(Resource.Id.btnAddAllergy);

                _tvName = FindViewById<TextView>(Resource.Id.txtName);

                var dosageErrorLayout = FindViewById<TextView>(Resource.Id.txtDosageErrorLabel);
                _txtDosage = FindViewById<EditText>(Resource.Id.txtDosage);
                var dosageLabelErrorMessageLayout = FindViewById<TextView>(Resource.Id.txtDosageErrorMessage);
                _txtDosageUtil = new EditTextUtil(_txtDosage, dosageErrorLayout, dosageLabelErrorMessageLayout);
                _txtDosage.TextChanged += OnTextChanged;

                var frequencyLabelErrorMessageLayout = FindViewById<TextView>(Resource.Id.txtFrequencyErrorMessage);
                _spnFrequency = FindViewById<Spinner>(Resource.Id.txtFrequency);
                _spnFrequencyUtil = new SpinnerUtil(_spnFrequency, frequencyLabelErrorMessageLayout);
                _spnFrequency.ItemSelected += OnFrequencyItemSelected;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Build fields failed");
            }
        }

        void OnFrequencyItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                // Position maps straight into the list because the adapter is built on this same
                // list, placeholder included; position 0 selects the placeholder.
                _selectedFrequency = _medicationFrequencies[e.Position];
                TryEnableSubmit();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Select medication frequency item failed");
            }
        }

        void OnTextChanged(object sender, global::Android.Text.TextChangedEventArgs e)
        {
            TryEnableSubmit();
        }

        void TryEnableSubmit()
        {
            try
            {
                // Covers calls made before the fields exist or before the spinner reports a
                // selection.
                if (_txtDosage == null || _selectedFrequency == null)
                {
                    _btnAddMedication.Enabled = false;
                    return;
                }

                // For example, a dosage of "10 mg" with the placeholder selected leaves the button
                // disabled.
                _btnAddMedication.Enabled = !String.IsNullOrWhiteSpace(_selectedFrequency.Name) && !String.IsNullOrWhiteSpace(_txtDosage.Text);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Try enable add medication");
            }
        }

        bool ValidateFields()
        {
            try
            {
                bool result = true;

                // Both checks run even when the first fails, so each field shows its own message
                // at once.
                ValidationContainer validation = CommonFieldValidator.StringRequired(_txtDosage.Text, "validation_med_detail_dosage_empty");
                if (!_txtDosageUtil.DisplayValidation(validation))
                    result = false;

                // A null selection is validated as an empty name, the same as the placeholder.
                validation = CommonFieldValidator.StringRequired(_selectedFrequency == null ? string.Empty : _selectedFrequency.Name, "validation_med_detail_frequency_empty");
                if (!_spnFrequencyUtil.DisplayValidation(validation))
                    result = false;

                return result;
            }
            catch (Exception ex)
            {
                // Any exception counts as invalid, so submit does nothing.
                Logger.Instance.Error(ex, "Validate fields failed");
                return false;
            }
        }

        #endregion
    }
}
