using System;
using Android.App;

namespace Mobile.Android.UIUtilities
{
    /// <summary>
    /// A busy indicator shown from construction until Dispose.
    /// </summary>
    public class ProgressView : IDisposable
    {
        private ProgressDialog _dialog;

        public ProgressView(Activity context, string title, string message)
        {
            _dialog = ProgressDialog.Show(context, title, message, true, false);
        }

        public void Dispose()
        {
            if (_dialog != null)
            {
                _dialog.Dismiss();
                _dialog = null;
            }
        }
    }
}
