using Android.Widget;
using Mobile.Util.Common.Validation;

namespace Mobile.Android.UIUtilities
{
    /// <summary>
    /// Shows the first validation error of a spinner in its error message view.
    /// </summary>
    public class SpinnerUtil
    {
        private readonly Spinner _spinner;
        private readonly TextView _errorMessage;

        public SpinnerUtil(Spinner spinner, TextView errorMessage)
        {
            _spinner = spinner;
            _errorMessage = errorMessage;
        }

        /// <summary>
        /// Returns false when the container holds errors.
        /// </summary>
        public bool DisplayValidation(ValidationContainer validation)
        {
            return ValidationDisplay.Show(_spinner, null, _errorMessage, validation);
        }
    }
}
