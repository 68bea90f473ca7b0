using Android.Views;
using Android.Widget;
using Mobile.Util.Common.Validation;

namespace Mobile.Android.UIUtilities
{
    /// <summary>
    /// Shows the first validation error of a text field in its error label and message views, and
    /// hides them when the field is valid.
    /// </summary>
    public class EditTextUtil
    {
        private readonly EditText _editText;
        private readonly TextView _errorLabel;
        private readonly TextView _errorMessage;

        public EditTextUtil(EditText editText, TextView errorLabel, TextView errorMessage)
        {
            _editText = editText;
            _errorLabel = errorLabel;
            _errorMessage = errorMessage;
        }

        /// <summary>
        /// Returns false when the container holds errors.
        /// </summary>
        public bool DisplayValidation(ValidationContainer validation)
        {
            return ValidationDisplay.Show(_editText, _errorLabel, _errorMessage, validation);
        }
    }

    internal static class ValidationDisplay
    {
        public static bool Show(View field, TextView errorLabel, TextView errorMessage, ValidationContainer validation)
        {
            bool valid = validation == null || !validation.HasErrors();
            var state = valid ? ViewStates.Gone : ViewStates.Visible;
            if (errorLabel != null)
                errorLabel.Visibility = state;
            if (errorMessage != null)
            {
                errorMessage.Text = valid ? null : MessageAlert.TextOf(field.Context, validation.GetErrorMessages()[0].Message, null);
                errorMessage.Visibility = state;
            }
            return valid;
        }
    }
}
