/*
 * Writes leveled log lines to the console through one shared Logger, and holds the string names
 * used for page-view, event and error logging. Callers get the single instance from Instance. Each
 * of the Debug, Info, Warn and Error methods forwards to the private Log. Log formats the message,
 * adds the level tag, an optional timestamp and any exception details, and writes the result with
 * one Console.WriteLine call. The only shared state is the lazily created instance; Log keeps
 * nothing between calls.
 */
using System;
using Mobile.Util.Common.Hardware;

namespace Mobile.Util.Common.Logging
{
    public class Logger : ILogger
    {
        /// <summary>
        /// The member names are printed as-is inside angle brackets, so renaming a member changes
        /// the log text; for example, Warn prints as "&lt;Warn&gt;".
        /// </summary>
        private enum LogLevel
        {
            Debug,
            Info,
            Warn,
            Error,
        }

         #region Logging Constants

        /// <summary>
        /// These page-view names are static readonly rather than const, so they cannot serve as
        /// case labels or attribute arguments, and the string value, not the field name, is what a
        /// caller passes on.
        /// </summary>
        public static readonly string PageViewSplash = "PageViewSplash";
        public static readonly string PageViewWelcome = "PageViewWelcome";
        public static readonly string PageViewLogin = "PageViewLogin";
        public static readonly string PageViewResetPassword = "PageViewResetPassword";
        public static readonly string PageViewHome = "PageViewHome";
        public static readonly string PageViewEvisitLocation = "PageViewEvisitLocation";
        public static readonly string PageViewEvisitWhoWhy = "PageViewEvisitWhoWhy";
        public static readonly string PageViewEvisitPatientFile = "PageViewEvisitPatientFile";
        public static readonly string PageViewEvisitPharmacy = "PageViewEvisitPharmacy";
        public static readonly string PageViewEvisitPayment = "PageViewEvisitPayment";
        public static readonly string PageViewEvisitWaitingRoom = "PageViewEvisitWaitingRoom";
        public static readonly string PageViewEvisitExamRoom = "PageViewEvisitExamRoom";
        public static readonly string PageViewPharmacySearch = "PageViewPharmacySearch";
        public static readonly string PageViewPharmacySearchResults = "PageViewPharmacySearchResults";
        public static readonly string PageViewPharmacyMapSearchResults = "PageViewPharmacyMapSearchResults";
        public static readonly string PageViewDischarge = "PageViewDischarge";
        public static readonly string PageViewDischargeInsructions = "PageViewDischargeInstructions";
        public static readonly string PageViewDischargePharmacy = "PageViewDischargePharmacy";
        public static readonly string PageViewDischargePrescriptions = "PageViewDischargePrescriptions";
        /// <summary>
        /// Here and on the next line the value differs from the field name, so code that matches on
        /// the logged text must use PageViewDischargeReleaseNote or PageViewDischargeReceipt.
        /// </summary>
        public static readonly string PageViewReleaseNote = "PageViewDischargeReleaseNote";
        public static readonly string PageViewReceipt = "PageViewDischargeReceipt";
        public static readonly string PageViewRecentVisits = "PageViewRecentVisits";
        public static readonly string PageViewContactInfo = "PageViewContactInfo";
        public static readonly string PageViewMedicalInfo = "PageViewMedicalInfo";
        public static readonly string PageViewRegister = "PageViewRegister";
        public static readonly string PageViewCreateAccount = "PageViewCreateAccount";
        public static readonly string PageViewSecurityQuestions = "PageViewSecurityQuestions";
        public static readonly string PageViewDependents = "PageViewDependents";
        public static readonly string PageViewAddDependent = "PageViewAddDependent";
        public static readonly string PageViewConditionsWeTreat = "PageViewConditionsWeTreat";
        public static readonly string PageViewUpdatePassword = "PageViewUpdatePassword";
        public static readonly string PageViewPaymentOptions = "PageViewPaymentOptions";
        public static readonly string PageViewPaymentOptionDetails = "PageViewPaymentOptionDetails";

        /// <summary>
        /// Event names follow, grouped by area; each event value matches its field name.
        /// </summary>
        public static readonly string EventPasswordResetRequest = "EventPasswordResetRequest";
        public static readonly string EventLogin = "EventLogin";

        public static readonly string EventPatientVisitInitiate = "EventPatientVisitInitiate";
        public static readonly string EventPatientVisitStart = "EventPatientVisitStart";
        public static readonly string EventPatientVisitEnterWaitingRoom = "EventPatientVisitEnterWaitingRoom";
        public static readonly string EventPatientDetailsMedicalInfo = "EventPatientDetailsMedicalInfo";
        public static readonly string EventPatientDetailsMedicalInfoUpdate = "EventPatientDetailsMedicalInfoUpdate";

        public static readonly string EventPharmacySearch = "EventPharmacySearch";
        public static readonly string EventPharmacyAdd = "EventPharmacyAdd";
        public static readonly string EventPharmacyRemoved = "EventPharmacyRemoved";
        public static readonly string EventPharmacyUpdated = "EventPharmacyUpdated";

        public static readonly string EventBillingAuthorization = "EventBillingAuthorization";

        public static readonly string EventPatientVisitGetDischarge = "EventPatientVisitGetDischarge";
        public static readonly string EventPatientVisitGetReceipt = "EventPatientVisitGetReceipt";
        public static readonly string EventPatientVisitGetVisits = "EventPatientVisitGetVisits";

        public static readonly string EventWaitingRoomUpdatePhoneNumber = "EventWaitingRoomUpdatePhoneNumber";

        public static readonly string EventPatientContactInfo = "EventPatientContactInfo";
        public static readonly string EventPatientUpdateContactInfo = "EventPatientUpdateContactInfo";
        public static readonly string EventPatientMedicalInfo = "EventPatientMedicalInfo";
        public static readonly string EventPatientUpdateMedicalInfo = "EventPatientUpdateMedicalInfo";
        public static readonly string EventPatientVerifyEligibility = "EventPatientVerifyEligibility";
        public static readonly string EventPatientAccountRegistered = "EventPatientAccountRegistered";
        public static readonly string EventPatientUpdatedSecurityQuestions = "EventPatientUpdatedSecurityQuestions";
        public static readonly string EventEmailReleaseNote = "EventEmailReleaseNote";
        public static readonly string EventEmailReceipt = "EventEmailReceipt";

        public static readonly string EventAddDependent = "EventAddDependent";
        public static readonly string EventInviteDependent = "EventInviteDependent";
        public static readonly string EventDeleteDependent = "EventDeleteDependent";

        public static readonly string EventChangePassword = "EventChangePassword";
        public static readonly string EventMedicalReleaseFormRequest = "EventMedicalReleaseFormRequest";

        public static readonly string EventGetPaymentOptions = "EventGetPaymentOptions";
        public static readonly string EventDeletePaymentOption = "EventDeletePaymentOption";
        public static readonly string EventAddPaymentOption = "EventAddPaymentOption";
        public static readonly string EventUpdatePaymentOption = "EventUpdatePaymentOption";
        
        public static readonly string ErrorRemoteNotificationFailed = "ErrorRemoteNotificationFailed";

        #endregion Logging Constants

        /// <summary>
        /// Holds the one shared logger; it is volatile so that a thread reading it outside the lock
        /// sees the reference only after the constructor has finished.
        /// </summary>
        static volatile ILogger _instance;
        /// <summary>
        /// Lock object used only while the instance is first created.
        /// </summary>
        static readonly object SyncRoot = new Object();

        /// <summary>
        /// Private, so Instance is the only way to get a Logger.
        /// </summary>
        Logger()
        {
        }

        #region ILogger implementation

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the instance exists, and the
        /// inner check stops a thread that waited on the lock from creating a second Logger after
        /// the first thread has set the field.
        /// </summary>
        public static ILogger Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (SyncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new Logger();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Debug, Info, Warn and the message-only Error all pass a null exception, so their output
        /// is a single line with no exception details.
        /// </summary>
        public void Debug(string message, params object [] paramList)
        {
            Log(null, LogLevel.Debug, message, paramList);
        }

        public void Info(string message, params object [] paramList)
        {
            Log(null, LogLevel.Info, message, paramList);
        }

        public void Warn(string message, params object [] paramList)
        {
            Log(null, LogLevel.Warn, message, paramList);
        }

        public void Error(string message, params object [] paramList)
        {
            Log(null, LogLevel.Error, message, paramList);
        }

        /// <summary>
        /// With no message, logMessage in Log stays null, so the line reads "&lt;Error&gt; "
        /// followed by the exception message and the stack trace on their own lines.
        /// </summary>
        public void Error(Exception exception, string message = null, params object[] paramList)
        {
            Log(exception, LogLevel.Error, message, paramList);
        }

        /// <summary>
        /// Any exception thrown while building or writing the line is caught and dropped, such as a
        /// FormatException when the message has more placeholders than arguments. Logging therefore
        /// never throws to the caller, and that entry is simply not written.
        /// </summary>
        private void Log(Exception exception, LogLevel level, string message, params object [] paramList)
        {
            try
            {
                var output = new System.Text.StringBuilder();
                string logLevel = level.ToString();
     
                // The timestamp uses the current culture's general "G" format and is added only
                // when Device.IsAndroid is true; otherwise the line starts at the level tag.
                if (Device.IsAndroid)
                {
                    output.AppendFormat("--> {0} ", DateTime.Now.ToString("G"));
                }

                // A params call with no arguments passes an empty array, not null, so
                // String.Format still runs and braces in the message are read as placeholders; a
                // null message skips formatting. Example: Info("Loaded {0} items", 3) gives
                // "<Info> Loaded 3 items".
                string logMessage = paramList != null && message != null ? String.Format(message, paramList) : message;
                output.AppendFormat("<{0}> {1}", logLevel, logMessage);

                // Exception details start on a new line: the message, then the stack trace, each
                // ending with a line break.
                if (exception != null)
                {
                    output.AppendLine();
                    output.AppendLine(exception.Message);
                    output.AppendLine(exception.StackTrace);
                }

                Console.WriteLine(output.ToString());
            } 
            catch
            {
            }
        }

        #endregion

    }
}
