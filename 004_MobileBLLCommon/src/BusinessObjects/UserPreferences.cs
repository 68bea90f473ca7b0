/*
 * Stores and reads user preferences as string values keyed by fixed names, through
 * DAL.Common.SystemConfiguration. Every getter and setter creates a new SystemConfiguration and
 * calls Get or Set with its key, so no state is held here between calls. Text preferences pass
 * straight through, while flags go through SetBoolValue and GetBoolValue, which turn a bool into
 * text and back.
 */
namespace Mobile.BLL.Common.BusinessObjects
{
    public class UserPreferences
    {
        /// <summary>
        /// These strings are the keys given to SystemConfiguration; the two flag keys hold the
        /// "True" or "False" text written by SetBoolValue.
        /// </summary>
        private const string DoNotShowWelcomeAgainKey = "DoNotShowWelcomeAgain";
        private const string RememberUserNameKey = "RememberUserName";
        private const string UserNameKey = "UserFullName";
        private const string DeviceTokenKey = "DeviceToken";
        private const string MedListVersionKey = "MedicationListVersion";
        private const string DoctorIsReadyVisitId = "DoctorIsReadyVisitId";

        public UserPreferences() {}

        public string GetDoctorIsReadyVisitId()
        {
            var cfg = new DAL.Common.SystemConfiguration();
            return cfg.Get(DoctorIsReadyVisitId);
        }

        public void SetDoctorIsReadyVisitId(string patientVisitId)
        {
            var cfg = new DAL.Common.SystemConfiguration();
            cfg.Set(DoctorIsReadyVisitId, patientVisitId);
        }

        public void SetDoNotShowWelcomePageAgain(bool doNotShowAgain)
        {
            SetBoolValue(DoNotShowWelcomeAgainKey, doNotShowAgain);
        }

        public bool GetDoNotShowWelcomePageAgain()
        {
            return GetBoolValue(DoNotShowWelcomeAgainKey);
        }

        public void SetRememberUserName(bool save)
        {
            SetBoolValue(RememberUserNameKey, save);
        }

        public bool GetRememberUserName()
        {
            return GetBoolValue(RememberUserNameKey);
        }

        public string GetUserName()
        {
            var cfg = new DAL.Common.SystemConfiguration();
            return cfg.Get(UserNameKey);
        }

        public void SetUserName(string userName)
        {
            var cfg = new DAL.Common.SystemConfiguration();
            cfg.Set(UserNameKey, userName);
        }

        public string GetDeviceToken()
        {
            var cfg = new DAL.Common.SystemConfiguration();
            return cfg.Get(DeviceTokenKey);
        }

        public void SetDeviceToken(string token)
        {
            var cfg = new DAL.Common.SystemConfiguration();
            cfg.Set(DeviceTokenKey, token);
        }

        public string GetMedicationListVersion()
        {
            var cfg = new DAL.Common.SystemConfiguration();
            return cfg.Get(MedListVersionKey);
        }

        public void SetMedicationListVersion(string version)
        {
            var cfg = new DAL.Common.SystemConfiguration();
            cfg.Set(MedListVersionKey, version);
        }

        private void SetBoolValue(string key, bool value)
        {
            var cfg = new DAL.Common.SystemConfiguration();
            // bool.ToString gives "True" or "False", the exact text that ParseBoolResponse
            // compares against, so the two methods must keep matching formats.
            cfg.Set(key, value.ToString());
        }

        /// <summary>
        /// Unlike SetBoolValue this is public, so a caller can read any key as a flag, and any
        /// stored text other than "True" gives false.
        /// </summary>
        public bool GetBoolValue(string key)
        {
            var cfg = new DAL.Common.SystemConfiguration();
            var response = cfg.Get(key);

            return ParseBoolResponse(response);
        }

        private bool ParseBoolResponse(string value)
        {
            // A missing or blank value, such as a preference never set, reads as false.
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            // This is an exact, case-sensitive match: "True" gives true, while "true", "1" or
            // "yes" give false.
            var result = value == true.ToString();

            return result;
        }
    }
}
