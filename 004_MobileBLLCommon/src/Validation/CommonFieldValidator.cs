/*
 * Provides static field checks that each return a new ValidationContainer holding at most one
 * error message key. The phone and postal-code validators combine these checks with Merge, and run
 * the format checks only when the required check has added no error. ParsePhoneNumber reduces a
 * number to its digits, both for validation and before contact data is saved.
 */
using System;
using System.Text.RegularExpressions;
using Mobile.Util.Common.Validation;

namespace Mobile.BLL.Common.Validation
{
    public class CommonFieldValidator
    {
        public CommonFieldValidator ()
        {
        }

        /// <summary>
        /// Null or empty input returns null. Any other input keeps only its digits, so "abc"
        /// becomes an empty string rather than null.
        /// </summary>
        public static string ParsePhoneNumber (string formattedPhoneNumber)
        {
            if (string.IsNullOrEmpty(formattedPhoneNumber))
                return null;
            else
                return Regex.Replace(formattedPhoneNumber, @"[^0-9]", string.Empty);
        }

        public static ValidationContainer ValidatePhoneNumber (string phoneNumber, bool required)
        {
            var validations = new ValidationContainer();

            // An optional field that is blank passes with no messages, and no format rules are
            // applied.
            if(!required && string.IsNullOrWhiteSpace(phoneNumber))
                return validations;

            if (required) 
                validations.Merge(StringRequired(phoneNumber, "validation_phone_number_emtpy"));

            if (!validations.HasErrors()) {
                // The checks run on the digits only. For example, "555-1234" becomes "5551234",
                // which has length 7 and fails the length check. "abc" becomes "", which fails
                // both the length and the long check. Because only digits remain, the long check
                // fails only when no digits are left or the digit string is too long for a long.
                var phoneParsed = ParsePhoneNumber (phoneNumber);
                validations.Merge (StringLengthEquals (phoneParsed, 10, "validation_phone_number_length"));
                validations.Merge (StringIsLong (phoneParsed, "validation_phone_number_alphachars"));
            }
            return validations;
        }

        public static ValidationContainer ValidatePostalCode (string postalCode, bool required)
        {
            var validations = new ValidationContainer();

            if(!required && string.IsNullOrWhiteSpace(postalCode))
                return validations;

            if (required) 
                validations.Merge(StringRequired(postalCode, "validation_postal_code_emtpy"));

            if (!validations.HasErrors()) {
                // Both checks trim first, so " 12345 " passes. "1234a" has length 5 but fails the
                // integer parse, so it gets only the alphachars error.
                validations.Merge (StringLengthEquals (postalCode, 5, "validation_postal_code_length"));
                validations.Merge (StringIsInteger (postalCode, "validation_postal_code_alphachars"));
            }
            return validations;
        }

        public static ValidationContainer StringRequired (string input, string error)
        {
            var validations = new ValidationContainer ();
            // Whitespace-only input counts as missing.
            if (string.IsNullOrWhiteSpace (input))
                validations.Add (ValidationMessageType.Error, error);
            return validations;
        }

        public static ValidationContainer StringMinLength (string input, int minLength, string error)
        {
            var validations = new ValidationContainer ();
            // The input must not be null, because Trim would throw. Surrounding spaces are not
            // counted toward the length. The same precondition applies to every length and parse
            // check below.
            if(input.Trim().Length < minLength)
                validations.Add (ValidationMessageType.Error, error);
            return validations;
        }

        public static ValidationContainer StringMaxLength (string input, int maxLength, string error)
        {
            var validations = new ValidationContainer ();
            if(input.Trim().Length > maxLength)
                validations.Add (ValidationMessageType.Error, error);
            return validations;
        }

        public static ValidationContainer StringLengthEquals (string input, int length, string error)
        {
            var validations = new ValidationContainer ();
            if(input.Trim().Length != length)
                validations.Add (ValidationMessageType.Error, error);
            return validations;
        }

        public static ValidationContainer StringIsNumeric (string input, string error)
        {
            var validations = new ValidationContainer ();
            double num;
            // Double.TryParse and DateTime.TryParse use the current culture, so the same text can
            // pass or fail depending on device settings.
            if(!Double.TryParse(input.Trim(), out num))
                validations.Add (ValidationMessageType.Error, error);
            return validations;
        }

        public static ValidationContainer StringIsInteger (string input, string error)
        {
            var validations = new ValidationContainer ();
            int num;
            if(!int.TryParse(input.Trim(), out num))
                validations.Add (ValidationMessageType.Error, error);
            return validations;
        }

        public static ValidationContainer StringIsLong (string input, string error)
        {
            var validations = new ValidationContainer ();
            long num;
            if(!long.TryParse(input.Trim(), out num))
                validations.Add (ValidationMessageType.Error, error);
            return validations;
        }

        public static ValidationContainer StringIsDate (string input, string error)
        {
            var validations = new ValidationContainer ();
            DateTime date;
            if(!DateTime.TryParse(input.Trim(), out date))
                validations.Add (ValidationMessageType.Error, error);
            return validations;
        }        
    }
}
