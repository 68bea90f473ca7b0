/*
 * Shared constants for exam screens, plus helpers that classify answer strings. Tri-state answers
 * are matched against the lowercase constants after the input is lowered. Direction codes are
 * matched with exact case, so "left" is not IsLeft. Each helper returns false instead of throwing
 * when the comparison fails.
 */
using System;

namespace Mobile.VELTALOR.Common
{
    public class ExamValues
    {
        public static readonly float ExamTableHeaderHeight = 40f;
        /// <summary>
        /// -1 lies outside any zero-based index, so it marks that no segment is selected.
        /// </summary>
        public static readonly int NoSegmentSelected = -1;
        public static readonly string TriStatePositive = "positive";
        public static readonly string TriStateNegative = "negative";
        public static readonly string TriStateUnselected = "unselected";
        /// <summary>
        /// These are capitalised, unlike the tri-state strings above, and none of the Is helpers
        /// below compares against them.
        /// </summary>
        public static readonly string SocialHistoryPositive = @"Positive";
        public static readonly string SocialHistoryNegative = @"Negative";
        public static readonly string SocialHistoryUnselected = @"Unselected";
        public static readonly string DirectionCodeLeft = @"Left";
        public static readonly string DirectionCodeBilateral = @"Bilateral";
        public static readonly string DirectionCodeRight = @"Right";
        /// <summary>
        /// Each key is a brace-wrapped token, and the braces are part of the key string.
        /// </summary>
        public static readonly string ReleaseNoteCurrentDateKey = @"{CurrentDate}";
        public static readonly string ReleaseNoteFromDateKey = @"{FromDate}";
        public static readonly string ReleaseNoteToDateKey = @"{ToDate}";
        public static readonly string ReleaseNotePatientNameKey = @"{PatientName}";
        public static readonly string ReleaseNoteDoctorNameKey = @"{DoctorName}";
        public static readonly string ReleaseNoteExcuseTypeKey = @"{WorkOrSchool}";

        #region Exam question types
        /// <summary>
        /// The type ids are sparse longs, so compare against these fields rather than assuming a
        /// contiguous range.
        /// </summary>
        public static readonly long QuestionTypeBodyPart = 3;
        public static readonly long QuestionTypeBodyPartArea = 4;
        public static readonly long QuestionTypeDecimal = 8;
        public static readonly long QuestionTypeDualInteger = 10;
        public static readonly long QuestionTypeIntegerRange = 12;
        public static readonly long QuestionTypeTriState = 14;
        public static readonly long QuestionTypeDependentBiState = 16;
        public static readonly long QuestionTypeTriStateExclusive = 19;
        public static readonly long QuestionTypeTriStatePositive = 20;
        public static readonly long QuestionTypeIntegerRangeBiState = 21;
        #endregion

        public static bool IsUnselected (string value) {
            bool isUnselected = false;
            try {
                // Null or empty counts as unselected. Otherwise the input is lowered first, so
                // "Unselected" and "UNSELECTED" both match.
                isUnselected = string.IsNullOrEmpty(value) || ExamValues.TriStateUnselected.CompareTo(value.ToLower()) == 0;
            } catch (Exception) {
            }
            return isUnselected;
        }

        public static bool IsPositive (string value) {
            bool isPositive = false;
            try {
                // A null value makes ToLower throw, and the catch leaves the result false.
                isPositive = ExamValues.TriStatePositive.CompareTo(value.ToLower()) == 0;
            } catch (Exception) {
            }
            return isPositive;
        }

        public static bool IsNegative (string value) {
            bool isNegative = false;
            try {
                // Same as IsPositive: the match ignores case, and null yields false.
                isNegative = ExamValues.TriStateNegative.CompareTo(value.ToLower()) == 0;
            } catch (Exception) {
            }
            return isNegative;
        }

        public static bool IsLeft (string value) {
            bool isLeft = false;
            try {
                // The match is case-sensitive: "Left" matches but "left" does not. A null argument
                // sorts after the constant, so it gives false without reaching the catch.
                isLeft = ExamValues.DirectionCodeLeft.CompareTo(value) == 0;
            } catch {
            }
            return isLeft;
        }

        public static bool IsRight (string value) {
            bool isRight = false;
            try {
                // Exact-case match, the same as IsLeft.
                isRight = ExamValues.DirectionCodeRight.CompareTo(value) == 0;
            } catch {
            }
            return isRight;
        }

        public static bool IsBilateral (string value) {
            bool isBilateral = false;
            try {
                // Exact-case match, the same as IsLeft.
                isBilateral = ExamValues.DirectionCodeBilateral.CompareTo(value) == 0;
            } catch {
            }
            return isBilateral;
        }
    }
}
