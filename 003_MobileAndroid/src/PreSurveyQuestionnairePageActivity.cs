using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using Mobile.Util.Common.Logging;

namespace Mobile.Android
{
    /// <summary>
    /// Shown when the patient leaves the waiting room: thanks them and asks about the visit.
    /// </summary>
    [Activity(Theme = "@style/DORVINIXTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PreSurveyQuestionnairePageActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Logger.Instance.Info("Pre-survey questionnaire activity launched");
            SetContentView(Resource.Layout.PreSurveyQuestionnairePage);

            FindViewById<Button>(Resource.Id.btnOk).Click += (sender, e) => Finish();
        }
    }
}
