using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using Mobile.Util.Common.Logging;

namespace Mobile.Android
{
    /// <summary>
    /// The prompt of a push notification: the doctor is ready (OK rejoins the visit's waiting room) or
    /// the discharge is ready (OK opens the discharge instructions). The notification type is the int
    /// extra EXTRA_NOTIF_TYPE; the visit and the message are the session's SelectedPatientVisit and
    /// CurrentMessage, as StartEvisit(id, msg) and ViewDischargeInstructions(id, msg) left them.
    /// </summary>
    [Activity(Theme = "@style/DORVINIXTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AppDialogActivity : Activity
    {
        private NotificationType _notifType;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Logger.Instance.Info("App dialog activity launched");
            SetContentView(Resource.Layout.AppDialog);

            _notifType = (NotificationType)Intent.GetIntExtra(ApplicationSession.EXTRA_NOTIF_TYPE, (int)NotificationType.None);

            bool doctorReady = _notifType == NotificationType.DoctoryIsReady;
            FindViewById<TextView>(Resource.Id.TitleText).Text = GetString(doctorReady ? Resource.String.evisit_wiating_room_doctor_ready_title : Resource.String.alert_title_discharge_info);
            FindViewById<TextView>(Resource.Id.txtMessage).Text = ApplicationSession.Instance.CurrentMessage ?? GetString(doctorReady ? Resource.String.evisit_wiating_room_doctor_ready_desc : Resource.String.evisit_discharge_home_alert_message);

            FindViewById<Button>(Resource.Id.btnOk).Click += async (sender, e) => await OnOkClicked();
            FindViewById<Button>(Resource.Id.btnCancel).Click += (sender, e) => Finish();
        }

        private async Task OnOkClicked()
        {
            try
            {
                var session = ApplicationSession.Instance;
                if (_notifType == NotificationType.DoctoryIsReady)
                {
                    session.StartEvisit(session.SelectedPatientVisit);
                }
                else if (_notifType == NotificationType.ViewDischarge)
                {
                    await session.ViewDischargeInstructions(session.SelectedPatientVisit.PatientVisitIdEncrypted);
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
