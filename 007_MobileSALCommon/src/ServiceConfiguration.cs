/*
 * Builds absolute service addresses by joining a base server URL with a relative endpoint path.
 * Every public property and method calls GetEnvironmentUrl each time it is read. The base comes
 * first from the MOBILE_SERVER_URL environment variable and otherwise from the current
 * ApplicationEnvironment value, so a change to either shows up on the next read. Callers such as
 * RegistrationService read an address just before posting to it. The geocoding address is the
 * exception: it starts from a full external URL template and is moved onto the configured base
 * only when that environment variable is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mobile.Util.Common;

namespace Mobile.SAL.Common
{
    /// <summary>
    /// All members are static and the class holds no state, so each address is computed anew from
    /// constants and the environment.
    /// </summary>
    public class ServiceConfiguration
    {
        /// <summary>
        /// Base URLs for each environment; each ends with a slash because the paths below are
        /// appended directly, with no separator added.
        /// </summary>
        private const string DevEnv = @"https://dev.clinic-app.example/api/";
        private const string StagingEnv = @"https://staging.clinic-app.example/api/";
        private const string TestEnv = @"https://qa.clinic-app.example/api/";
        private const string DemoEnv = @"https://www.clinic-demo.example/api/";
        private const string ProdEnv = @"https://www.clinic-app.example/api/";
        /// <summary>
        /// Full URL template for the external geocoding service, with {0} standing for the address
        /// text; unlike the paths below it is not prefixed with a base URL.
        /// </summary>
        private const string GetGeoLocationByAddressPath = @"https://maps.googleapis.com/maps/api/geocode/json?address={0}&sensor=true";
        /// <summary>
        /// Relative endpoint paths have no leading slash, so base plus path gives exactly one slash
        /// between them; for example ProdEnv followed by UserAccountPath ends in
        /// api/v1/Account/GetUserAccount.
        /// </summary>
        private const string UserAccountPath = @"v1/Account/GetUserAccount";
        private const string ResetPasswordPath = @"v1/Account/PasswordResetRequest";
        private const string GetDoctorAccountPath = @"v1/Account/GetDoctorAccount";
        private const string GetDoctorVisitsPath = "v2/DoctorVisit/Visits";
        /// <summary>
        /// Ends with the search query name and an equals sign so that GetDoctorVisitsWithSearch can
        /// append the search text directly.
        /// </summary>
        private const string GetDoctorVisitsSearchPath = @"v2/DoctorVisit/Visits?search=";
        private const string InitVisitPath = @"v2/PatientVisit/Initiate";
        private const string StartVisitPath = @"v2/PatientVisit/Start";
        private const string UpdatePharmacyPath = @"v2/PatientVisit/UpdatePharmacy";
        private const string GetDischargePath = @"v2/PatientVisit/GetDischarge";
        private const string EnterWaitingRoomPath = @"v2/PatientVisit/EnterWaitingRoom";
        private const string GetVisitsPath = @"v2/PatientVisit/GetVisits";
        private const string UpdatePhonePath = @"v2/PatientVisit/UpdatePhone";
        private const string GetReceiptPath = @"v2/PatientVisit/GetReceipt";
        private const string RequestMedicalReleaseFormPath = @"v2/PatientVisit/RequestMedicalReleaseForm";
        private const string GetDoctorOnCallPath = @"v2/PatientVisit/GetDoctorOnCall";
        private const string PatientStartWebCamPath = @"v2/PatientVisit/PatientStartWebCam";
        private const string LogEventPath = @"v1/Logging/LogVideoSession";
        private const string RegistrationCheckEligibilityPath = @"v1/Registration/CheckEligibility";
        private const string RegistrationAddUserPath = @"v1/Registration/AddUser";
        private const string RegistrationAddDependentPath = @"v1/Registration/AddDependent";
        private const string RegistrationDeleteDependentPath = @"v1/Registration/DeleteDependent";
        private const string RegistrationInviteAdultDependentPath = @"v1/Registration/InviteAdultDependent";
        private const string PatientDetailMedicalDetailsPath = @"v1/PatientDetail/MedicalDetails";
        private const string PatientDetailUpdateMedicalDetailsPath = @"v1/PatientDetail/UpdateMedicalDetails";
        private const string PatientDetailContactInfoPath = @"v1/PatientDetail/ContactInfo";
        private const string PatientDetailUpdateContactInfoPath = @"v1/PatientDetail/UpdateContactInfo";
        private const string LookupMedicationPath = @"v1/Lookup/Medication";
        private const string LookupPatientRelationshipsPath = @"v1/Lookup/GetPatientRelationships";
        private const string LookupSecurityQuestionListPath = @"v1/Lookup/GetSecurityQuestionList";
        private const string LookupAppVersionPath = @"v1/Lookup/AppVersion";
        private const string PatientPharmacyListPath = @"v1/PatientPharmacy/List";
        private const string PatientPharmacyAddPath = @"v1/PatientPharmacy/Add";
        private const string PatientPharmacyDeletePath = @"v1/PatientPharmacy/Delete";
        private const string PharmacySearchPath = @"v1/Pharmacy/Search";
        private const string BillingAddPaymentOptionPath = @"v1/Billing/AddPaymentOption";
        private const string BillingGetPaymentOptionsPath = @"v1/Billing/GetPaymentOptions";
        private const string BillingUpdatePaymentOptionPath = @"v1/Billing/UpdatePaymentOption";
        private const string BillingAuthorizeVisitPaymentPath = @"v1/Billing/AuthorizeVisitPayment";
        private const string BillingPostPath = @"v1/Billing/Post";
        private const string PatientVisitImageAddPath = @"v1/Image/PatientVisitImageAdd";
        private const string UpdatePasswordPath = @"v1/UserAdmin/UpdatePassword";
        private const string GetUserSecurityQuestionsPath = @"v1/UserAdmin/GetUserSecurityQuestions";
        private const string UpdateUserSecurityQuestionsPath = @"v1/UserAdmin/UpdateUserSecurityQuestions";
        /// <summary>
        /// These two constants lack the Path suffix but are joined to the base URL in the same way
        /// by ExamQuestionAnswerGet and ExamQuestionSave.
        /// </summary>
        private const string QuestionAnswerGet = "v1/DoctorAdmin/QuestionGet";
        private const string QuestionSave = "v1/DoctorAdmin/QuestionSave";

        /// <summary>
        /// Addresses are built again on every read, so they always follow the current value of
        /// ApplicationEnvironment.Instance.CurrentEnvironment.
        /// </summary>
        public static string GetUserAccount
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), UserAccountPath); }
        }

        public static string PasswordResetRequest
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), ResetPasswordPath); }
        }

        public static string GetDoctorAccount
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), GetDoctorAccountPath); }
        }

        /// <summary>
        /// Returns the visits address without a query; GetDoctorVisitsWithSearch uses a separate
        /// path constant that carries the search parameter.
        /// </summary>
        public static string GetDoctorVisits
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), GetDoctorVisitsPath); }
        }

        /// <summary>
        /// Appends searchString verbatim with no URL encoding, so it must already be valid inside a
        /// query string; a null searchString formats as empty and yields a search parameter with no
        /// value.
        /// </summary>
        public static string GetDoctorVisitsWithSearch(string searchString)
        {
            return String.Format("{0}{1}{2}", GetEnvironmentUrl(), GetDoctorVisitsSearchPath, searchString);
        }

        public static string InitiatePatientVisit
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), InitVisitPath); }
        }

        public static string StartPatientVisit
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), StartVisitPath); }
        }

        public static string EnterWaitingRoom
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), EnterWaitingRoomPath); }
        }

        public static string LogEvent
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), LogEventPath); }
        }

        public static string PharmacySearch
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), PharmacySearchPath); }
        }

        public static string UpdatePharmacy
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), UpdatePharmacyPath); }
        }

        public static string PatientDetailMedicalDetails
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), PatientDetailMedicalDetailsPath); }
        }

        public static string PatientDetailUpdateMedicalDetails
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), PatientDetailUpdateMedicalDetailsPath); }
        }

        public static string PatientDetailContactInfo
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), PatientDetailContactInfoPath); }
        }

        public static string PatientDetailUpdateContactInfo
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), PatientDetailUpdateContactInfoPath); }
        }

        public static string LookupMedication
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), LookupMedicationPath); }
        }

        public static string PatientPharmacyList
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), PatientPharmacyListPath); }
        }

        public static string PatientPharmacyAdd
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), PatientPharmacyAddPath); }
        }

        public static string PatientPharmacyDelete
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), PatientPharmacyDeletePath); }
        }

        public static string BillingAddPaymentOption
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), BillingAddPaymentOptionPath); }
        }

        public static string BillingGetPaymentOptions
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), BillingGetPaymentOptionsPath); }
        }

        public static string BillingUpdatePaymentOption
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), BillingUpdatePaymentOptionPath); }
        }

        public static string BillingAuthorizeVisitPayment
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), BillingAuthorizeVisitPaymentPath); }
        }

        public static string BillingPost
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), BillingPostPath); }
        }

        public static string PatientVisitImageAdd
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), PatientVisitImageAddPath); }
        }

        public static string PatientVisitGetDischarge
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), GetDischargePath); }
        }

        public static string PatientVisitGetVisists
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), GetVisitsPath);  }
        }

        public static string PatientVisitUpdatePhone
        {
            get { return string.Format("{0}{1}", GetEnvironmentUrl(), UpdatePhonePath); }
        }

        /// <summary>
        /// Joins the four parts with a comma and a space; null parts format as empty, so passing
        /// only street text S gives S followed by three empty comma-separated fields.
        /// </summary>
        public static string GetGeoLocationByaddress(string address, string city, string state, string zip)
        {
            string addreString = string.Format("{0}, {1}, {2}, {3}", address, city, state, zip);
            // Removes every '#', which in a URL would begin a fragment and cut the address off the
            // query; for example a street part "Suite #2" becomes "Suite 2".
            addreString = addreString.Replace("#", string.Empty);
            // Reads MOBILE_SERVER_URL separately from GetEnvironmentUrl. When it is empty the
            // external template is used unchanged; otherwise its host prefix is swapped for the
            // configured base, so the request goes to that server under maps/api/geocode/json with
            // the same query.
            string path = string.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("MOBILE_SERVER_URL")) ? GetGeoLocationByAddressPath : GetGeoLocationByAddressPath.Replace("https://maps.googleapis.com/", GetEnvironmentUrl());
            // The address text is inserted into {0} without URL encoding, so spaces and commas are
            // sent as they are.
            return String.Format(path, addreString);
        }

        /// <summary>
        /// Read by RegistrationService.CheckEligibility just before it posts the serialized
        /// request.
        /// </summary>
        public static string RegistrationCheckEligibility
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), RegistrationCheckEligibilityPath); }
        }

        /// <summary>
        /// Read by RegistrationService.AddUser just before it posts the new account request.
        /// </summary>
        public static string RegistrationAddUser
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), RegistrationAddUserPath); }
        }

        public static string RegistrationAddDependent
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), RegistrationAddDependentPath); }
        }

        public static string RegistrationDeleteDependent
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), RegistrationDeleteDependentPath); }
        }

        public static string RegistrationInviteAdultDependent
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), RegistrationInviteAdultDependentPath); }
        }

        /// <summary>
        /// Read by RegistrationService.GetPatientRelationships, which posts to it with no body.
        /// </summary>
        public static string LookupPatientRelationships
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), LookupPatientRelationshipsPath); }
        }

        public static string LookupSecurityQuestionList
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), LookupSecurityQuestionListPath); }
        }

        public static string LookupAppVersion
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), LookupAppVersionPath); }
        }

        public static string UpdatePassword
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), UpdatePasswordPath); }
        }

        public static string GetUserSecurityQuestions
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), GetUserSecurityQuestionsPath); }
        }

        public static string UpdateUserSecurityQuestions
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), UpdateUserSecurityQuestionsPath); }
        }

        public static string PatientVisitGetReceipt
        {
            get { return String.Format("{0}{1}", GetEnvironmentUrl(), GetReceiptPath); }
        }

        public static string RequestMedicalReleaseForm
        {
            get { return string.Format("{0}{1}", GetEnvironmentUrl(), RequestMedicalReleaseFormPath); }
        }

        public static string GetDoctorOnCall
        {
            get { return string.Format("{0}{1}", GetEnvironmentUrl(), GetDoctorOnCallPath); }
        }

        public static string PatientStartWebCam
        {
            get { return string.Format("{0}{1}", GetEnvironmentUrl(), PatientStartWebCamPath); }
        }

        public static string ExamQuestionAnswerGet
        {
            get { return string.Format("{0}{1}", GetEnvironmentUrl(), QuestionAnswerGet); }
        }

        public static string ExamQuestionSave
        {
            get { return string.Format("{0}{1}", GetEnvironmentUrl(), QuestionSave); }
        }

        /// <summary>
        /// Maps the build target to its server base URL. The Test environment uses the qa host. The
        /// environment variable MOBILE_SERVER_URL, when set, points every address at that server.
        /// </summary>
        private static string GetEnvironmentUrl()
        {
            // The environment variable is checked first and overrides the build target entirely;
            // trailing slashes are trimmed and exactly one added back, so values ending in "api"
            // or "api//" both become "api/".
            string serverUrl = System.Environment.GetEnvironmentVariable("MOBILE_SERVER_URL");
            if (!string.IsNullOrEmpty(serverUrl))
                return serverUrl.TrimEnd('/') + "/";
            // There is no default branch; an environment value matching none of these five cases
            // falls through to the empty string below.
            switch (ApplicationEnvironment.Instance.CurrentEnvironment)
            {
                case ApplicationEnvironment.EnvironmentType.Development:
                    return DevEnv;
                case ApplicationEnvironment.EnvironmentType.Test:
                    return TestEnv; 
                case ApplicationEnvironment.EnvironmentType.Staging:
                    return StagingEnv;
                case ApplicationEnvironment.EnvironmentType.Demo:
                    return DemoEnv;
                case ApplicationEnvironment.EnvironmentType.Production:
                    return ProdEnv;
            }

            // An empty base leaves every address as just its relative path, so GetUserAccount
            // would return v1/Account/GetUserAccount alone.
            return string.Empty;
        }
    }
}
