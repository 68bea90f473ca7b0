using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using Mobile.BLL.Common.BusinessObjects;
using Mobile.Util.Common.Logging;

namespace Mobile.Android
{
    /// <summary>
    /// The prompt of a push notification: the doctor is ready (OK rejoins the visit's waiting room) or
    /// the discharge is ready (OK opens the discharge instructions). The visit is the notification's
    /// EXTRA_NOTIF_ENCRYPTED_VISIT_ID, else the session's SelectedPatientVisit.
    /// </summary>
    [Activity(Theme = "@style/DORVINIXTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AppDialogActivity : Activity
    {
        private string _notifType;
        private string _visitIdEncrypted;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Logger.Instance.Info("App dialog activity launched");
            SetContentView(Resource.Layout.AppDialog);

            var session = ApplicationSession.Instance;
            _notifType = Intent.GetStringExtra(ApplicationSession.EXTRA_NOTIF_TYPE);
            _visitIdEncrypted = Intent.GetStringExtra(ApplicationSession.EXTRA_NOTIF_ENCRYPTED_VISIT_ID);
            // Without a visit in the notification the prompt is the session's (StartEvisit, ViewDischargeInstructions).
            string message = _visitIdEncrypted == null ? session.CurrentMessage : null;
            if (_visitIdEncrypted == null && session.SelectedPatientVisit != null)
            {
                _visitIdEncrypted = session.SelectedPatientVisit.PatientVisitIdEncrypted;
            }

            bool doctorReady = _notifType == ApplicationSession.NOTIF_TYPE_DOCTOR_READY;
            FindViewById<TextView>(Resource.Id.TitleText).Text = GetString(doctorReady ? Resource.String.evisit_wiating_room_doctor_ready_title : Resource.String.alert_title_discharge_info);
            FindViewById<TextView>(Resource.Id.txtMessage).Text = message ?? GetString(doctorReady ? Resource.String.evisit_wiating_room_doctor_ready_desc : Resource.String.evisit_discharge_home_alert_message);

            FindViewById<Button>(Resource.Id.btnOk).Click += async (sender, e) => await OnOkClicked();
            FindViewById<Button>(Resource.Id.btnCancel).Click += (sender, e) => Finish();
        }

        private async Task OnOkClicked()
        {
            try
            {
                var session = ApplicationSession.Instance;
                if (_notifType == ApplicationSession.NOTIF_TYPE_DOCTOR_READY)
                {
                    session.StartEvisit(User.Instance.ActiveVisitById(_visitIdEncrypted) ?? session.SelectedPatientVisit);
                }
                else if (_notifType == ApplicationSession.NOTIF_TYPE_DISCHARGE_READY)
                {
                    await session.ViewDischargeInstructions(_visitIdEncrypted);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "App dialog action failed");
            }

            Finish();
        }
    }
}
