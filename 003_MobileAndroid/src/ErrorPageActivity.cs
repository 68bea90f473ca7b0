using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using Mobile.Util.Common.Logging;

namespace Mobile.Android
{
    /// <summary>
    /// Shown in place of a screen whose setup failed: the session's error message, or a general one.
    /// </summary>
    [Activity(Theme = "@style/DORVINIXTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ErrorPageActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Logger.Instance.Info("Error page activity launched");
            SetContentView(Resource.Layout.ErrorPage);

            var message = ApplicationSession.Instance.ErrorMessage;
            if (!string.IsNullOrEmpty(message))
            {
                FindViewById<TextView>(Resource.Id.txtError).Text = message;
            }

            FindViewById<Button>(Resource.Id.btnOk).Click += (sender, e) => Finish();
        }
    }
}
