using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Mobile.VELTALOR.Common;

namespace Mobile.Android.UIUtilities
{
    /// <summary>
    /// Shows errors in a dialog. Message codes become text through the session's code messages, then
    /// the string resource of that name, then the texts the server sent with the code.
    /// </summary>
    public class MessageAlert
    {
        private readonly Activity _context;

        public MessageAlert(Activity context)
        {
            _context = context;
        }

        public void ShowError(string message)
        {
            var alert = new Alert(_context, _context.GetString(Resource.String.alert_title_request_failed), message);
            alert.SetPositiveButton(_context.GetString(Resource.String.alert_ok), null);
            alert.Show();
        }

        public void ShowError(List<ResponseMessage> messages)
        {
            var texts = messages == null ? new List<string>() : messages.Select(m => TextOf(_context, m.Code, m.Messages)).ToList();
            ShowError(texts.Count == 0 ? _context.GetString(Resource.String.gen_unexpectederror) : string.Join("\n", texts));
        }

        /// <summary>
        /// The text of a message code, or the given texts, or the code itself when nothing names it.
        /// </summary>
        public static string TextOf(Context context, string code, List<string> texts)
        {
            if (!string.IsNullOrWhiteSpace(code))
            {
                Mobile.Util.Common.Validation.CodeMessage codeMessage;
                if (ApplicationSession.Instance.CodeMessages.TryGetValue(code.ToLower().Trim(), out codeMessage) && !string.IsNullOrEmpty(codeMessage.DisplayText))
                    return codeMessage.DisplayText;

                int id = context.Resources.GetIdentifier(code, "string", context.PackageName);
                if (id != 0)
                {
                    try
                    {
                        return context.GetString(id);
                    }
                    catch (Exception)
                    {
                        // A name without a text falls through to the server's texts.
                    }
                }
            }

            if (texts != null && texts.Count > 0)
                return string.Join(" ", texts);

            return code;
        }
    }
}
