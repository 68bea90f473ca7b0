/*
 * Holds the app's single shared session object: the current visit, the patient and registration
 * data, the selected items picked on screens, and the intent extra keys that activities use to
 * pass values to each other. SaveState writes the user fields and the session fields to
 * AndroidSessionStorage on a background task. RestoreState reads them back, but only into fields
 * that are still empty, so values already in memory are kept. The remaining methods launch
 * activities from the application context to start a visit, show discharge instructions or send
 * the user back to login. They also tear down the video session.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Mobile.BLL.Common.BusinessObjects;
using Mobile.Util.Common.Logging;
using DORVINIX.Mobile.Core;
namespace Mobile.Android
{
    /// <summary>
    /// Lazily created singleton; every member is reached through Instance, and activities read and
    /// write its properties directly instead of passing them in intents.
    /// </summary>
    public class ApplicationSession
    {
        /// <summary>
        /// Notification type names, kept next to the intent extra key names below so senders and
        /// receivers use the same strings.
        /// </summary>
        public static readonly string NOTIF_TYPE_DOCTOR_READY = "DOCTOR_READY";
        public static readonly string NOTIF_TYPE_DISCHARGE_READY = "DISCHARGE_READY";

        /// <summary>
        /// Keys for Intent extras; a receiving activity must read with the same key and value type
        /// the sender used, e.g. EXTRA_NOTIF_TYPE is written as an int by ForceStartNewActivity.
        /// </summary>
        public static readonly string EXTRA_LOGIN_FOR_NOTICATION = "LoginForNotification";
        public static readonly string EXTRA_NOTIF_TYPE = "NotifType";
        public static readonly string EXTRA_NOTIF_ENCRYPTED_VISIT_ID = "NotifEncryptedVisitId";

        public static readonly string EXTRA_PASSWORD_CHANGE_REQUIRED = "PasswordChangeRequired";
        public static readonly string EXTRA_REGISTRATION_SECURITY_QUESTIONS = "RegistrationSecurityQuestions";
        public static readonly string EXTRA_SECURITY_QUESTION_NUMBER = "SecurityQuestionNumber";
        public static readonly string EXTRA_SECURITY_QUESTION_SELECTED_ID = "SecurityQuestionSelectedId";
        public static readonly string EXTRA_SETUP_WIZARD = "SetupWizard";

        public static readonly string EXTRA_PAYMENT_OPTION = "PaymentOption";
        public static readonly string EXTRA_PAYMENT_OPTION_LIST = "PaymentOptionList";

        public static readonly string EXTRA_SELECTED_ALLERGY = "AddSelectedAllergy";
        public static readonly string EXTRA_EDIT_EXISTING_ALLERGY = "EditExistingAllergy";

        public static readonly string EXTRA_SELECTED_MEDICATION = "AddSelectedMedication";
        public static readonly string EXTRA_MEDICATION_FREQUENCIES = "MedicationFrequencies";
        public static readonly string EXTRA_EDIT_EXISTING_MEDICATION = "EditExistingMedication";

        public static readonly string EXTRA_SELECTED_STATE = "SelectedState";

        public static readonly string EXTRA_PATIENT_ID_ENCRYPTED = "PatientIdEncrypted";

        public static readonly string EXTRA_IS_PATIENT_CHILD = "IsPatientChild";

        public static readonly string EXTRA_MIGRATED_ACCOUNT_NAME = "MigratedAccountName";
        
        
        /// <summary>
        /// Volatile so that a thread passing the unlocked null check in Instance sees a fully built
        /// object, not a half-initialised one.
        /// </summary>
        private static volatile ApplicationSession _instance;
        private static readonly object SyncRoot = new object();

        /// <summary>
        /// Keyed by the lower-cased, trimmed code; filled only through SetCodeMessages, which never
        /// replaces an existing entry.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, Mobile.Util.Common.Validation.CodeMessage> _codeMessages;

        private HomeState _homeState;

        private ApplicationSession()
        {
            _codeMessages = new System.Collections.Generic.Dictionary<string, Mobile.Util.Common.Validation.CodeMessage>();
            // Assigned through the property, so the setter logs the initial None; the two states
            // below are plain auto-properties and log nothing.
            HomeState = HomeState.None;

            this.WaitingRoomState = HomeState.None;
            this.ExamRoomState = HomeState.None;
            this.DoctorIsReadyPatientVisitId = null;
        }

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the instance exists, and the
        /// inner check stops two threads that both saw null from each building one.
        /// </summary>
        public static ApplicationSession Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (SyncRoot)
                    {
                        if (_instance == null)
                            _instance = new ApplicationSession();
                    }
                }

                return _instance;
            }
        }

        public static string FlurySessionId
        {
            get { return "YOUR_FLURRY_API_KEY"; }
        }

        /// <summary>
        /// Replaced with a new Visit by StartEvisit and by the async ViewDischargeInstructions, so
        /// any earlier visit data held here is dropped at those points.
        /// </summary>
        public Visit Visit { get; set; }
        
        public Registration Registration { get; set; }

        public PatientPharmacy PatientPharmacy { get; set; }

        public System.Collections.Generic.Dictionary<string, Mobile.Util.Common.Validation.CodeMessage> CodeMessages
        {
            get { return _codeMessages; }
        }

        public bool SelectedStateVerificationRequired { get; set; }

        public PatientDetails PatientDetails { get; set; }

        public MedicationList MedicationList { get; set; }

        public String ErrorMessage { get; set; }

        public Boolean NetworkTestPassed { get; set; }

        /// <summary>
        /// TeardownVideo works on VideoManager.Instance, not on this property.
        /// </summary>
        public VideoManager VideoManager { get; set; }

        public WaitingRoomActivity WaitingRoomActivity { get; set; }

        public bool LoggedIn { get; set; }

        public Mobile.VELTALOR.Common.PatientVisit SelectedPatientVisit { get; set; }

        public string CurrentMessage { get; set; }

        /// <summary>
        /// Pairs a pharmacy with its location; this is the value persisted under the
        /// "SelectedPharmacy" key.
        /// </summary>
        public CutomUI.GeoLocatedPharmacy SelectedPharmacy { get; set; }
        public Mobile.VELTALOR.Common.Pharmacy SelectedPharmacyResult { get; set; }

        /// <summary>
        /// The setter logs every assignment, including one that sets the same value again, which
        /// gives a trace of home screen state changes.
        /// </summary>
        public HomeState HomeState
        {
            get
            {
                return _homeState;
            }
            set
            {
                _homeState = value;
                Logger.Instance.Info("HomeState changed to {0}", _homeState.ToString());
            }
        }

        public HomeState WaitingRoomState { get; set; }

        public HomeState ExamRoomState { get; set; }

        /// <summary>
        /// Cleared at the start of StartEvisit(PatientVisit, bool), before the null check, so it is
        /// cleared even when no visit is started.
        /// </summary>
        public String DoctorIsReadyPatientVisitId { get; set; }

        public Mobile.VELTALOR.Common.ReferenceDocument SelectedReferenceDocument { get; set; }

        public Mobile.VELTALOR.Common.SecurityQuestion Question1 { get; set; }
        public Mobile.VELTALOR.Common.SecurityQuestion Question2 { get; set; }

        public bool AccountSetupIncomplete { get; set; }

        public Mobile.VELTALOR.Common.PatientContact SelectedDependentContact { get; set; }

        private String NotificationPatientVisitEncryptedId { get; set; }

        /// <summary>
        /// Returns at once; the write runs on a thread-pool task, so a caller can't tell when it is
        /// finished or whether it worked. Failures are only logged.
        /// </summary>
        public void SaveState()
        {
            Task.Factory.StartNew(SaveStateAsync);
        }

        /// <summary>
        /// Writes each value under a fixed key; RestoreState must read the same keys with the same
        /// types. A field that is null is still serialized and written, so it replaces the stored
        /// value. The first exception stops every later write and is logged, leaving a mix of new
        /// and old stored values.
        /// </summary>
        private void SaveStateAsync()
        {
            try
            {
                DateTime start = DateTime.Now;
                // User fields go first; if SaveUserState throws, none of the session fields below
                // are written.
                SaveUserState();
                Mobile.DAL.Common.AndroidSessionStorage conf = Mobile.DAL.Common.AndroidSessionStorage.Instance;

                byte[] visitBytes = Mobile.Util.Common.SerializeUtil<Visit>.Serialize(Visit);
                conf.SetConfiguration("Visit", visitBytes);

                byte[] registrationBytes = Mobile.Util.Common.SerializeUtil<Registration>.Serialize(Registration);
                conf.SetConfiguration("Registration", registrationBytes);

                byte[] patientPharmacyBytes = Mobile.Util.Common.SerializeUtil<PatientPharmacy>.Serialize(PatientPharmacy);
                conf.SetConfiguration("PatientPharmacy", patientPharmacyBytes);

                byte[] patientDetailsBytes = Mobile.Util.Common.SerializeUtil<PatientDetails>.Serialize(PatientDetails);
                conf.SetConfiguration("PatientDetails", patientDetailsBytes);

                byte[] medicationListBytes = Mobile.Util.Common.SerializeUtil<MedicationList>.Serialize(MedicationList);
                conf.SetConfiguration("MedicationList", medicationListBytes);

                byte[] selectedPatientVisitBytes = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.PatientVisit>.Serialize(SelectedPatientVisit);
                conf.SetConfiguration("SelectedPatientVisit", selectedPatientVisitBytes);

                byte[] selectedPharmacy = Mobile.Util.Common.SerializeUtil<CutomUI.GeoLocatedPharmacy>.Serialize(SelectedPharmacy);
                conf.SetConfiguration("SelectedPharmacy", selectedPharmacy);

                byte[] q1 = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.SecurityQuestion>.Serialize(Question1);
                conf.SetConfiguration("Question1", q1);

                byte[] q2 = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.SecurityQuestion>.Serialize(Question2);
                conf.SetConfiguration("Question2", q2);

                byte[] depContactBytes = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.PatientContact>.Serialize(SelectedDependentContact);
                conf.SetConfiguration("SelectedDependentContact", depContactBytes);

                byte[] doc = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.ReferenceDocument>.Serialize(SelectedReferenceDocument);
                conf.SetConfiguration("SelectedReferenceDocument", doc);

                Logger.Instance.Info("Sesson save complete. Duration: {0}", DateTime.Now.Subtract(start).TotalMilliseconds);
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Save session state failed");
            }
        }

        /// <summary>
        /// Runs synchronously on the caller's thread. It fills only the fields that are null now,
        /// so data already in memory wins over stored data. Typically this runs after the process
        /// was recreated and the singleton came back empty. As in SaveStateAsync, one failing read
        /// or deserialize ends the restore, and the remaining fields stay null.
        /// </summary>
        public void RestoreState()
        {
            try
            {
                DateTime start = DateTime.Now;
                // User data is restored before the session fields; RestoreUserState itself decides
                // whether to overwrite the user.
                RestoreUserState();

                Mobile.DAL.Common.AndroidSessionStorage conf = Mobile.DAL.Common.AndroidSessionStorage.Instance;

                // Each block below follows the same rule: read the bytes stored under the
                // property's name and deserialize them only if the field is still null.
                if (Visit == null)
                {
                    byte[] visitBytes = conf.GetConfiguration("Visit");
                    Visit = Mobile.Util.Common.SerializeUtil<Visit>.Deserialize(visitBytes);
                }

                if (Registration == null)
                {
                    byte[] registrationBytes = conf.GetConfiguration("Registration");
                    Registration = Mobile.Util.Common.SerializeUtil<Registration>.Deserialize(registrationBytes);
                }

                if (PatientPharmacy == null)
                {
                    byte[] patientPharmacyBytes = conf.GetConfiguration("PatientPharmacy");
                    PatientPharmacy = Mobile.Util.Common.SerializeUtil<PatientPharmacy>.Deserialize(patientPharmacyBytes);
                }

                if (PatientDetails == null)
                {
                    byte[] patientDetailsBytes = conf.GetConfiguration("PatientDetails");
                    PatientDetails = Mobile.Util.Common.SerializeUtil<PatientDetails>.Deserialize(patientDetailsBytes);
                }

                if (MedicationList == null)
                {
                    byte[] medicationListBytes = conf.GetConfiguration("MedicationList");
                    MedicationList = Mobile.Util.Common.SerializeUtil<MedicationList>.Deserialize(medicationListBytes);
                }

                if (SelectedPatientVisit == null)
                {
                    byte[] selectedPatientVisitBytes = conf.GetConfiguration("SelectedPatientVisit");
                    SelectedPatientVisit = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.PatientVisit>.Deserialize(selectedPatientVisitBytes);
                }

                if (SelectedPharmacy == null)
                {
                    byte[] selectedPharmacy = conf.GetConfiguration("SelectedPharmacy");
                    SelectedPharmacy = Mobile.Util.Common.SerializeUtil<CutomUI.GeoLocatedPharmacy>.Deserialize(selectedPharmacy);
                }

                if (Question1 == null)
                {
                    byte[] q1 = conf.GetConfiguration("Question1");
                    Question1 = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.SecurityQuestion>.Deserialize(q1);
                }

                if (Question2 == null)
                {
                    byte[] q2 = conf.GetConfiguration("Question2");
                    Question2 = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.SecurityQuestion>.Deserialize(q2);
                }

                if (SelectedDependentContact == null)
                {
                    byte[] depContactBytes = conf.GetConfiguration("SelectedDependentContact");
                    SelectedDependentContact = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.PatientContact>.Deserialize(depContactBytes);
                }

                if (SelectedReferenceDocument == null)
                {
                    byte[] doc = conf.GetConfiguration("SelectedReferenceDocument");
                    SelectedReferenceDocument = Mobile.Util.Common.SerializeUtil<Mobile.VELTALOR.Common.ReferenceDocument>.Deserialize(doc);
                }

                Logger.Instance.Info("Sesson restore complete. Duration: {0}", DateTime.Now.Subtract(start).TotalMilliseconds);
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Session restore failed");
            }
        }

        /// <summary>
        /// Writes twelve User fields under keys prefixed "user." to keep them apart from the
        /// session keys. It is public and synchronous, so it can be called on its own, but
        /// SaveStateAsync also calls it on a background thread. Each field sits in its own brace
        /// block so the local name bytes can be reused.
        /// </summary>
        public void SaveUserState()
        {
            User usr = User.Instance;
            Mobile.DAL.Common.AndroidSessionStorage conf = Mobile.DAL.Common.AndroidSessionStorage.Instance;
            
            {   //ActiveVisits
                byte[] bytes = Mobile.Util.Common.SerializeUtil<System.Collections.Generic.List<Mobile.VELTALOR.Common.PatientVisit>>.Serialize(usr.ActiveVisits);
                conf.SetConfiguration("user.ActiveVisits", bytes);
            }

            {   //Copay
                // Copay is a float value type, so it is always written, even when no user has
                // logged in.
                byte[] bytes = Mobile.Util.Common.SerializeUtil<float>.Serialize(usr.Copay);
                conf.SetConfiguration("user.Copay", bytes);
            }

            {   //DisplayName
                byte[] bytes = Mobile.Util.Common.SerializeUtil<String>.Serialize(usr.DisplayName);
                conf.SetConfiguration("user.DisplayName", bytes);
            }

            {   //NotificationVisitId
                byte[] bytes = Mobile.Util.Common.SerializeUtil<String>.Serialize(usr.NotificationVisitId);
                conf.SetConfiguration("user.NotificationVisitId", bytes);
            }

            {   //OrganizationLogoPath
                byte[] bytes = Mobile.Util.Common.SerializeUtil<String>.Serialize(usr.OrganizationLogoPath);
                conf.SetConfiguration("user.OrganizationLogoPath", bytes);
            }

            {   //OrganizationName
                byte[] bytes = Mobile.Util.Common.SerializeUtil<String>.Serialize(usr.OrganizationName);
                conf.SetConfiguration("user.OrganizationName", bytes);
            }

            {   //Password
                byte[] bytes = Mobile.Util.Common.SerializeUtil<String>.Serialize(usr.Password);
                conf.SetConfiguration("user.Password", bytes);
            }

            {   //PatientIdEncrypted
                byte[] bytes = Mobile.Util.Common.SerializeUtil<String>.Serialize(usr.PatientIdEncrypted);
                conf.SetConfiguration("user.PatientIdEncrypted", bytes);
            }

            {   //Patients
                byte[] bytes = Mobile.Util.Common.SerializeUtil<List<Mobile.VELTALOR.Common.Patient>>.Serialize(usr.Patients);
                conf.SetConfiguration("user.Patients", bytes);
            }

            {   //UserIdEncrypted
                byte[] bytes = Mobile.Util.Common.SerializeUtil<String>.Serialize(usr.UserIdEncrypted);
                conf.SetConfiguration("user.UserIdEncrypted", bytes);
            }

            {   //UserName
                byte[] bytes = Mobile.Util.Common.SerializeUtil<String>.Serialize(usr.UserName);
                conf.SetConfiguration("user.UserName", bytes);
            }

            {   //BenefitsStartDate
                // Stored as DateTime? so a missing benefits start date round-trips as null.
                byte[] bytes = Mobile.Util.Common.SerializeUtil<DateTime?>.Serialize(usr.BenefitsStartDate);
                conf.SetConfiguration("user.BenefitsStartDate", bytes);
            }
        }

        /// <summary>
        /// Overwrites all twelve User fields only when the user looks empty: a null or empty
        /// UserName, or a Password that is null or whitespace. A user with both set keeps its
        /// in-memory values. A user name of only spaces does not trigger a restore, because
        /// UserName is tested with IsNullOrEmpty and Password with IsNullOrWhiteSpace. Exceptions
        /// are not caught here; they reach RestoreState's handler.
        /// </summary>
        private void RestoreUserState()
        {
            User usr = User.Instance;

            if (String.IsNullOrEmpty(usr.UserName)
                || String.IsNullOrWhiteSpace(usr.Password))
            {
                Mobile.DAL.Common.AndroidSessionStorage conf = Mobile.DAL.Common.AndroidSessionStorage.Instance;

                {   //ActiveVisits
                    byte[] bytes = conf.GetConfiguration("user.ActiveVisits");
                    usr.ActiveVisits = Mobile.Util.Common.SerializeUtil<System.Collections.Generic.List<Mobile.VELTALOR.Common.PatientVisit>>.Deserialize(bytes);
                }

                {   //Copay
                    byte[] bytes = conf.GetConfiguration("user.Copay");
                    usr.Copay = Mobile.Util.Common.SerializeUtil<float>.Deserialize(bytes);
                }

                {   //DisplayName
                    byte[] bytes = conf.GetConfiguration("user.DisplayName");
                    usr.DisplayName = Mobile.Util.Common.SerializeUtil<String>.Deserialize(bytes);
                }

                {   //NotificationVisitId
                    byte[] bytes = conf.GetConfiguration("user.NotificationVisitId");
                    usr.NotificationVisitId = Mobile.Util.Common.SerializeUtil<String>.Deserialize(bytes);
                }

                {   //OrganizationLogoPath
                    byte[] bytes = conf.GetConfiguration("user.OrganizationLogoPath");
                    usr.OrganizationLogoPath = Mobile.Util.Common.SerializeUtil<String>.Deserialize(bytes);
                }

                {   //OrganizationName
                    byte[] bytes = conf.GetConfiguration("user.OrganizationName");
                    usr.OrganizationName = Mobile.Util.Common.SerializeUtil<String>.Deserialize(bytes);
                }

                {   //Password
                    byte[] bytes = conf.GetConfiguration("user.Password");
                    usr.Password = Mobile.Util.Common.SerializeUtil<String>.Deserialize(bytes);
                }

                {   //PatientIdEncrypted
                    byte[] bytes = conf.GetConfiguration("user.PatientIdEncrypted");
                    usr.PatientIdEncrypted = Mobile.Util.Common.SerializeUtil<String>.Deserialize(bytes);
                }

                {   //Patients
                    byte[] bytes = conf.GetConfiguration("user.Patients");
                    usr.Patients = Mobile.Util.Common.SerializeUtil<List<Mobile.VELTALOR.Common.Patient>>.Deserialize(bytes);
                }

                {   //UserIdEncrypted
                    byte[] bytes = conf.GetConfiguration("user.UserIdEncrypted");
                    usr.UserIdEncrypted = Mobile.Util.Common.SerializeUtil<String>.Deserialize(bytes);
                }

                {   //UserName
                    byte[] bytes = conf.GetConfiguration("user.UserName");
                    usr.UserName = Mobile.Util.Common.SerializeUtil<String>.Deserialize(bytes);
                }

                {   //BenefitsStartDate
                    byte[] bytes = conf.GetConfiguration("user.BenefitsStartDate");
                    usr.BenefitsStartDate = Mobile.Util.Common.SerializeUtil<DateTime?>.Deserialize(bytes);
                }
            }
        }

        /// <summary>
        /// Adds each message under its code, lower-cased and then trimmed. For example, " ERR01 "
        /// and "err01" both become the key "err01", and only the first one seen is kept; later
        /// messages, and later calls, never replace it. Entries whose code is null or whitespace
        /// are skipped. A null list makes the foreach throw, and that is caught and logged. An item
        /// that is null throws mid-loop, which keeps whatever entries were added before it.
        /// </summary>
        public void SetCodeMessages(List<Mobile.Util.Common.Validation.CodeMessage> codeMessages)
        {
            try
            {
                foreach (Mobile.Util.Common.Validation.CodeMessage cm in codeMessages)
                {
                    if (!String.IsNullOrWhiteSpace(cm.Code))
                    {
                        String key = cm.Code.ToLower().Trim();

                        if (!_codeMessages.ContainsKey(key))
                        {
                            _codeMessages.Add(key, cm);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Failed to set code messages");
            }
        }

        /// <summary>
        /// Starts the activity with NotificationType.None in the notification extra.
        /// </summary>
        public void ForceStartNewActivity(Context context, Type activity)
        {
            ForceStartNewActivity(context, activity, NotificationType.None);
        }

        /// <summary>
        /// FLAG_ACTIVITY_NEW_TASK is needed because callers here pass the application context, and
        /// Android refuses to start an activity from a non-activity context without it. The
        /// notification type is sent as an int, so the receiver must read an int extra and cast it
        /// back.
        /// </summary>
        public void ForceStartNewActivity(Context context, Type activity, NotificationType notifType)
        {
            try
            {
                Intent newActivity = new Intent(context, activity);
                newActivity.AddFlags(ActivityFlags.NewTask);
                newActivity.PutExtra(EXTRA_NOTIF_TYPE, (int)notifType);
                context.StartActivity(newActivity);
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Failed to start activity");
            }
        }

        /// <summary>
        /// Sends only the encrypted visit id; unlike ForceStartNewActivity, it puts no notification
        /// type extra on the intent.
        /// </summary>
        public void ForceStartDischargeActivity(Context context, String patientVisitIdEncrypted)
        {
            try
            {
                Intent newActivity = new Intent(context, typeof(DischargeActivity));
                newActivity.AddFlags(ActivityFlags.NewTask);
                newActivity.PutExtra(EXTRA_NOTIF_ENCRYPTED_VISIT_ID, patientVisitIdEncrypted);
                context.StartActivity(newActivity);
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Failed to start activity");
            }
        }

        /// <summary>
        /// Returns true only when the User has a non-blank user name and password and LoggedIn is
        /// set. Otherwise it clears LoggedIn, opens LoginActivity and finishes the calling
        /// activity, so the caller should stop its own setup when it gets false. If an exception
        /// occurs it also returns false, but without redirecting, so the caller stays on screen.
        /// </summary>
        public bool EnsureSessionHealth(Activity context)
        {
            try
            {
                User usr = Mobile.BLL.Common.BusinessObjects.User.Instance;

                if (String.IsNullOrWhiteSpace(usr.UserName)
                    || String.IsNullOrWhiteSpace(usr.Password)
                    || !LoggedIn)
                {
                    LoggedIn = false;
                    context.StartActivity(typeof(LoginActivity));
                    context.Finish();
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Failed to ensure session health");
                return false;
            }
        }

        /// <summary>
        /// The order matters: outgoing video is stopped before disconnecting, and the platform is
        /// destroyed last. An exception at any step is logged and skips the steps after it.
        /// </summary>
        public void TeardownVideo()
        {
            Logger.Instance.Info("Tearing down video session");

            try
            {
                VideoManager vm = VideoManager.Instance;

                // StopVideo is called only while video is publishing; Disconnect and
                // DestroyPlatform run either way.
                if (vm.PublishingVideo)
                {
                    vm.StopVideo();
                }

                vm.Disconnect();
                vm.DestroyPlatform();
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Teardown video failed.");
            }
        }

        /// <summary>
        /// Same as passing false for forceExamRoom.
        /// </summary>
        public bool StartEvisit(Mobile.VELTALOR.Common.PatientVisit patientVisit)
        {
            return this.StartEvisit(patientVisit, false);
        }

        /// <summary>
        /// Builds a fresh Visit from the patient visit by copying its doctor and video provider,
        /// then opens WaitingRoomActivity on a new task. It returns true once the activity start
        /// has been requested. A null visit returns false. ForceStartNewActivity catches its own
        /// errors, so a failed launch is logged there and this method still returns true.
        /// </summary>
        public bool StartEvisit(Mobile.VELTALOR.Common.PatientVisit patientVisit, bool forceExamRoom)
        {
            try
            {
                Instance.DoctorIsReadyPatientVisitId = null;

                if (patientVisit != null)
                {
                    ApplicationSession session = Instance;
                    session.Visit = new Visit();
                    session.Visit.PatientVisit = patientVisit;
                    session.Visit.Doctor = patientVisit.Doctor;
                    session.Visit.VideoProvider = patientVisit.VideoProvider;

                    ForceStartNewActivity(global::Android.App.Application.Context.ApplicationContext, typeof(WaitingRoomActivity));

                    return true;
                }
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Failed to start evisit");
            }

            return false;
        }

        /// <summary>
        /// Looks the visit up by encrypted id in User.ActiveVisits. It stores the visit and the
        /// message for AppDialogActivity to read, then opens that dialog with the DoctoryIsReady
        /// type. Unlike the PatientVisit overload, it does not create a Visit or clear
        /// DoctorIsReadyPatientVisitId. It returns false when there are no active visits or no
        /// visit has that id.
        /// </summary>
        public bool StartEvisit(String patientVisitIdEncrypted, String msg)
        {
            try
            {
                User usr = User.Instance;
                Mobile.VELTALOR.Common.PatientVisit pv = null;

                if (usr.ActiveVisits != null)
                {
                    // Find returns the first visit with a matching id, or null when none matches.
                    pv = usr.ActiveVisits.Find(p => { return p.PatientVisitIdEncrypted == patientVisitIdEncrypted; });
                }

                if (pv == null)
                {
                    Logger.Instance.Info("Unable to find the requested visit");
                    return false;
                }

                // These are set before the activity starts, because the dialog reads them from the
                // session rather than from intent extras.
                this.SelectedPatientVisit = pv;
                this.CurrentMessage = msg;

                ForceStartNewActivity(global::Android.App.Application.Context.ApplicationContext, typeof(AppDialogActivity), NotificationType.DoctoryIsReady);
                return true;
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Failed to start evisit");
            }

            return false;
        }

        /// <summary>
        /// Replaces the session Visit with an empty one and asks it to load the discharge data for
        /// the id. It opens DischargeActivity only on a successful response. A null response does
        /// nothing and logs nothing, and an unsuccessful one is only logged at debug level. A null
        /// or empty id returns at once and keeps the current Visit.
        /// </summary>
        public async Task ViewDischargeInstructions(String patientVisitIdEncrypted)
        {
            try
            {
                if (!String.IsNullOrEmpty(patientVisitIdEncrypted))
                {
                    ApplicationSession session = Instance;
                    session.Visit = new Visit();
                    Mobile.VELTALOR.Common.ServiceResponse sr = null;

                    sr = await session.Visit.GetDischarge(patientVisitIdEncrypted);
                    if (sr != null)
                    {
                        if (sr.Successful)
                        {
                            ForceStartDischargeActivity(global::Android.App.Application.Context.ApplicationContext, patientVisitIdEncrypted);
                        }
                        else
                        {
                            Logger.Instance.Debug("Failed to retrieve discharge instructions");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Failed to discharge activity");
            }
        }

        /// <summary>
        /// Same visit lookup as StartEvisit(String, String), but it opens the dialog with the
        /// ViewDischarge type. When the visit isn't found it logs the fact and gives no result to
        /// the caller.
        /// </summary>
        public void ViewDischargeInstructions(String patientVisitIdEncrypted, String msg)
        {
            try
            {
                User usr = User.Instance;
                Mobile.VELTALOR.Common.PatientVisit pv = null;

                if (usr.ActiveVisits != null)
                {
                    pv = usr.ActiveVisits.Find(p => { return p.PatientVisitIdEncrypted == patientVisitIdEncrypted; });
                }

                if (pv == null)
                {
                    Logger.Instance.Info("Unable to view discharge instructions, requested visit not found.");
                }
                else
                {
                    this.SelectedPatientVisit = pv;
                    this.CurrentMessage = msg;
                    ForceStartNewActivity(global::Android.App.Application.Context.ApplicationContext, typeof(AppDialogActivity), NotificationType.ViewDischarge);
                }
            }
            catch (Exception e)
            {
                Logger.Instance.Error(e, "Failed to show discharge ready dialog");
            }
        }
    }
}
