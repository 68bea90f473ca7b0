/*
 * Shows a portrait screen that tells a user whose account was migrated which employer name to
 * enter, and offers a back button, a store-download button and a dial button. OnCreate reads the
 * account name from the launching intent, puts it in bold into the body text, and wires each
 * button. Each action button gets a click handler only when some installed activity can handle its
 * intent. Otherwise that button is hidden and layout rules are changed from right-aligned to
 * centred. Back finishes the activity.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text.Style;

using Mobile.Util.Common.Logging;


namespace Mobile.Android
{
    [Activity(Theme = "@style/DORVINIXTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AccountMigratedActivity : Activity
    {
        private static StyleSpan sBoldSpan = new StyleSpan(global::Android.Graphics.TypefaceStyle.Bold);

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
            Logger.Instance.Info("Account migrated activity launched");

            // Starts empty so the body still renders if reading the extra throws; if the extra is
            // absent, GetStringExtra returns null, and String.Format renders a null argument as
            // empty text.
            string accountname = string.Empty;

            try
            {
                accountname = Intent.GetStringExtra(ApplicationSession.EXTRA_MIGRATED_ACCOUNT_NAME);
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Failed getting migrated account name from intent");
            }

            SetContentView(Resource.Layout.account_migrated_layout);

            TextView lblBody1 = FindViewById<TextView>(Resource.Id.lblBody1);
            // FromHtml turns the bullet entity and the b tags into styled spans, and the Spannable
            // buffer keeps them. For an account name ABC the text reads "• Enter ABC for your
            // employer name." with ABC in bold.
            lblBody1.SetText(global::Android.Text.Html.FromHtml(String.Format("&#8226; Enter <b>{0}</b> for your employer name.", accountname)), TextView.BufferType.Spannable);

            //Back button
            Button btnBack = FindViewById<Button>(Resource.Id.btnBack);
            btnBack.Click += OnBackButtonClicked;

            Button btnPlayStore = FindViewById<Button>(Resource.Id.btnPlayStore);
            Button btnInvokeDialog = FindViewById<Button>(Resource.Id.btnInvokeDialog);

            global::Android.Net.Uri playStoreURI = global::Android.Net.Uri.Parse("market://details?id=com.teladoc.members");
            Intent intentDownload = new Intent(Intent.ActionView, playStoreURI);
            // ResolveActivity returns null when no installed app handles the market view intent,
            // so the button is hidden rather than failing on click.
            if (intentDownload.ResolveActivity(PackageManager) == null)
            {

                Logger.Instance.Info("No Intent available to launch dialer");
                btnPlayStore.Visibility = ViewStates.Gone;
                // With the store button gone, the dial button's RelativeLayout rules switch from
                // right-aligned to centred, and reassigning LayoutParameters applies the change.
                var paras = (RelativeLayout.LayoutParams)btnInvokeDialog.LayoutParameters;
                paras.AddRule(LayoutRules.CenterInParent);
                paras.RemoveRule(LayoutRules.AlignParentRight);
                btnInvokeDialog.LayoutParameters = paras;
            }
            else
            {
                // Any exception from StartActivity is caught and logged, so a failed launch leaves
                // this screen open instead of crashing it.
                btnPlayStore.Click += (object sender, EventArgs e) =>
                {

                    try
                    {
                        StartActivity(intentDownload);
                    }
                    catch(Exception ex)
                    {
                        Logger.Instance.Error(ex, "Error launching play store");
                    }
                };
            }

            // ACTION_DIAL opens the dialer with the number filled in but does not place the call.
            Intent intentCall = new Intent(Intent.ActionDial);
            intentCall.SetData(global::Android.Net.Uri.Parse("tel:888-555-0100"));
            if (intentCall.ResolveActivity(PackageManager) == null)
            {
                Logger.Instance.Info("No Intent available to launch dialer");
                btnInvokeDialog.Visibility = ViewStates.Gone;
                // Takes the hidden dial button's parameters, swaps right alignment for centring,
                // and assigns them to the store button.
                var paras = (RelativeLayout.LayoutParams)btnInvokeDialog.LayoutParameters;
                paras.AddRule(LayoutRules.CenterInParent);
                paras.RemoveRule(LayoutRules.AlignParentRight);
                btnPlayStore.LayoutParameters = paras;
            }
            else
            {
                btnInvokeDialog.Click += (object sender, EventArgs e) =>
                {
                    try
                    {
                        StartActivity(intentCall);
                    }
                    catch (Exception er)
                    {
                        Logger.Instance.Error(er, "Error invoking dialer");
                    }

                };
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// On back requested
        /// </summary>
        void GoBackRequested()
        {
            // Finish closes this activity and returns to whatever is below it on the back stack; a
            // failure is logged, not rethrown.
            try
            {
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


        #endregion
    }
}
