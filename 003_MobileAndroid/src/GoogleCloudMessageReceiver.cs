using Android.App;
using Android.Content;

using Mobile.Util.Common.Logging;

namespace Mobile.Android
{
    /// <summary>
    /// Receives the app's push messages: the notification type, the visit and the message text. The
    /// doctor is ready goes to StartEvisit(id, msg), the discharge is ready to ViewDischargeInstructions(id, msg).
    /// </summary>
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.RECEIVE" })]
    public class GoogleCloudMessageReceiver : BroadcastReceiver
    {
        public static readonly string EXTRA_NOTIF_MESSAGE = "message";

        public override void OnReceive(Context context, Intent intent)
        {
            string notifType = intent.GetStringExtra(ApplicationSession.EXTRA_NOTIF_TYPE);
            string visitIdEncrypted = intent.GetStringExtra(ApplicationSession.EXTRA_NOTIF_ENCRYPTED_VISIT_ID);
            string msg = intent.GetStringExtra(EXTRA_NOTIF_MESSAGE);
            Logger.Instance.Info("Push notification {0} for visit {1}", notifType, visitIdEncrypted);

            if (notifType == ApplicationSession.NOTIF_TYPE_DOCTOR_READY)
            {
                ApplicationSession.Instance.StartEvisit(visitIdEncrypted, msg);
            }
            else if (notifType == ApplicationSession.NOTIF_TYPE_DISCHARGE_READY)
            {
                ApplicationSession.Instance.ViewDischargeInstructions(visitIdEncrypted, msg);
            }
        }
    }
}
