using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using Mobile.Android.UIUtilities;
using Mobile.BLL.Common.BusinessObjects;
using Mobile.BLL.Common.Validation;
using Mobile.Util.Common.Logging;

namespace Mobile.Android
{
    /// <summary>
    /// The app's start and the screen an unhealthy session returns to: user name, password and log in.
    /// A good log-in marks the session logged in and saves it, then opens the waiting room of an
    /// active visit that can be rejoined.
    /// </summary>
    [Activity(Label = "@string/ApplicationName", MainLauncher = true, Theme = "@style/DORVINIXTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginActivity : Activity
    {
        private EditText _txtUserName;
        private EditText _txtPassword;
        private EditTextUtil _txtUserNameUtil;
        private EditTextUtil _txtPasswordUtil;
        private MessageAlert _messageAlert;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Logger.Instance.Info("Login activity launched");
            SetContentView(Resource.Layout.Login);

            _txtUserName = FindViewById<EditText>(Resource.Id.txtUserName);
            _txtPassword = FindViewById<EditText>(Resource.Id.txtPassword);
            _txtUserNameUtil = new EditTextUtil(_txtUserName, null, FindViewById<TextView>(Resource.Id.txtUserNameError));
            _txtPasswordUtil = new EditTextUtil(_txtPassword, null, FindViewById<TextView>(Resource.Id.txtPasswordError));
            _messageAlert = new MessageAlert(this);

            FindViewById<Button>(Resource.Id.btnLogIn).Click += async (sender, e) => await OnLogInClicked();
        }

        private async Task OnLogInClicked()
        {
            try
            {
                // Both fields are checked so that each empty one shows its message.
                bool valid = _txtUserNameUtil.DisplayValidation(CommonFieldValidator.StringRequired(_txtUserName.Text, "validation_username_or_password_empty"));
                valid &= _txtPasswordUtil.DisplayValidation(CommonFieldValidator.StringRequired(_txtPassword.Text, "validation_username_or_password_empty"));
                if (!valid)
                    return;

                var progress = new ProgressView(this, GetString(Resource.String.login_login_loading_title), GetString(Resource.String.login_login_loading_message));
                var appVersion = PackageManager.GetPackageInfo(PackageName, 0).VersionName;
                var response = await new UserAccount().LogIn(_txtUserName.Text.Trim(), _txtPassword.Text, appVersion);
                progress.Dispose();

                if (response == null || !response.Successful)
                {
                    _messageAlert.ShowError(response == null ? null : response.Messages);
                    return;
                }

                var session = ApplicationSession.Instance;
                session.LoggedIn = true;
                session.SaveState();

                var activeVisits = User.Instance.ActiveVisits;
                var visit = activeVisits == null ? null : activeVisits.Find(v => v.CanReconnectPatient);
                if (visit != null)
                {
                    session.StartEvisit(visit);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Log in failed");
            }
        }
    }
}
