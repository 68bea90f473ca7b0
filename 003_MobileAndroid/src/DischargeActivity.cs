/*
 * Shows the discharge summary stored on the session's current visit. OnCreate logs the visit id
 * from the intent and fills in patient, doctor, diagnosis and notes. It then binds the reference
 * documents to a list, and the list's selection handler saves the chosen document in the session
 * and opens its URL in a viewer.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using Mobile.Util.Common.Logging;

namespace Mobile.Android
{
    /// <summary>
    /// The discharge of the visit in EXTRA_NOTIF_ENCRYPTED_VISIT_ID, as Visit.GetDischarge left it in
    /// the session: patient, doctor, diagnosis, instructions and reference documents (a tap opens one).
    /// </summary>
    [Activity(Theme = "@style/DORVINIXTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DischargeActivity : Activity
    {
        private ReferenceDocumentListAdapter _documents;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Logger.Instance.Info("Discharge activity launched for visit {0}", Intent.GetStringExtra(ApplicationSession.EXTRA_NOTIF_ENCRYPTED_VISIT_ID));
            SetContentView(Resource.Layout.Discharge);

            // Home is wired before the null checks, so it still closes the screen when there is no
            // discharge to show.
            FindViewById<Button>(Resource.Id.btnHome).Click += (sender, e) => Finish();

            var visit = ApplicationSession.Instance.Visit;
            // With no visit or no discharge, OnCreate returns early and the screen keeps its
            // layout defaults.
            var patientDischarge = visit == null ? null : visit.PatientDischarge;
            if (patientDischarge == null || patientDischarge.Discharge == null)
                return;

            var discharge = patientDischarge.Discharge;
            FindViewById<TextView>(Resource.Id.txtPatientName).Text = discharge.PatientFullName;
            FindViewById<TextView>(Resource.Id.txtDoctor).Text = discharge.DoctorFullName;
            FindViewById<TextView>(Resource.Id.txtDiagnosis).Text = discharge.Diagnosis;
            FindViewById<TextView>(Resource.Id.txtInstructions).Text = discharge.Notes;

            // Documents on the patient discharge take priority. Those on the discharge itself are
            // used only when the first list is null, so an empty first list still wins and shows
            // no rows.
            var documents = patientDischarge.ReferenceMaterials ?? discharge.ReferenceMaterials;
            if (documents != null)
            {
                _documents = new ReferenceDocumentListAdapter(this, documents);
                _documents.DocumentSelected += OnDocumentSelected;
                FindViewById<ListView>(Resource.Id.lvItems).Adapter = _documents;
            }
        }

        /// <summary>
        /// The sender is the adapter, so its indexer maps the reported position back to the
        /// document.
        /// </summary>
        private void OnDocumentSelected(ReferenceDocumentListAdapter sender, int position)
        {
            try
            {
                var document = sender[position];
                ApplicationSession.Instance.SelectedReferenceDocument = document;
                // ActionView with the parsed URL lets Android choose an app that can open it. If
                // nothing can handle it, StartActivity throws, and the catch logs the error
                // instead of letting it escape the handler.
                StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(document.URL)));
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Open reference document failed");
            }
        }
    }
}
