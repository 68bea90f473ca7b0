using System;
using Android.App;
using Android.Content;

namespace Mobile.Android.UIUtilities
{
    /// <summary>
    /// A dialog with a title, an optional message or list of items, and up to two buttons. A button
    /// with no action only closes the dialog.
    /// </summary>
    public class Alert
    {
        private readonly AlertDialog.Builder _builder;

        public Alert(Activity context, string title) : this(context, title, null)
        {
        }

        public Alert(Activity context, string title, string message)
        {
            _builder = new AlertDialog.Builder(context);
            _builder.SetTitle(title);
            if (message != null)
                _builder.SetMessage(message);
        }

        public void SetPositiveButton(string text, Action action)
        {
            _builder.SetPositiveButton(text, (sender, e) => { if (action != null) action(); });
        }

        public void SetNegativeButton(string text, Action action)
        {
            _builder.SetNegativeButton(text, (sender, e) => { if (action != null) action(); });
        }

        public void SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
        {
            _builder.SetItems(items, handler);
        }

        public void Show()
        {
            _builder.Show();
        }
    }
}
