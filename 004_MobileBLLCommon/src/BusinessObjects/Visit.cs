/*
 * Holds the client-side state of one patient visit: the current workflow step, the server lists,
 * and the results (doctor, discharge, receipt, billing) that later screens read. Each async method
 * builds a PatientVisitService, BillingService or EventService from the credentials on
 * User.Instance and awaits one call. On success it copies fields of the response into this object
 * or into User.Instance, then hands the response back unchanged so the caller can inspect its
 * status. Initialize fills States, Patients and VisitReasons, which StateById reads, and Start
 * sets the PatientVisit that most of the video logging methods read. The static Validate methods
 * check form input and return ValidationContainer objects keyed by message names, without touching
 * visit state.
 */
using System;
using System.Collections.Generic;
using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Hardware;
using Mobile.Util.Common.Logging;
using Mobile.SAL.Common.ServiceAccess;
using Mobile.BLL.Common.Validation;
using Mobile.Util.Common.Validation;
using Mobile.BLL.Common.BusinessObjects;
using System.Threading.Tasks;
using System.Linq;
using Mobile.SAL.Common.DataTransferObjects.Response;


namespace Mobile.BLL.Common.BusinessObjects
{
	[Serializable]
	public class Visit
	{
		//max dimensions for uploaded photo
		public static readonly float MAX_PHOTO_UPLOAD_WIDTH = 250;
		public static readonly float MAX_PHOTO_UPLOAD_HEIGHT = 250 ;
		
		/// <summary>
		/// Backing field for CurrentStep; the constructor writes it directly, so building a Visit
		/// raises no step event.
		/// </summary>
		private eVisitStep _currentStep;
		
		/// <summary>
		/// Set only by EnterWaitingRoom, from the server flag, and by SetVideoRequested; read
		/// through the get-only VideoRequested property.
		/// </summary>
		private bool _videoRequested;

		/// <summary>
		/// Raised by the CurrentStep setter on every assignment, with the newly assigned step in
		/// the event args.
		/// </summary>
		public event eVisitStepListener OnEvisitStepChanged;

		/// <summary>
		/// Collections start empty rather than null, so StateById returns null and
		/// PatientsWithoutActiveVisits returns an empty list if they run before Initialize.
		/// </summary>
		public Visit ()
		{
			VisitReasons = new List<VisitReason>();
			Patients = new List<Patient>();
			States = new List<State>();

			_currentStep = eVisitStep.VISIT_LOCATION;
		}

		public eVisitStep CurrentStep 
		{   
			get
			{
				return _currentStep;
			}                
			// The event fires on every set, even when the value equals the current step; handlers
			// run synchronously inside the setter before it returns.
			set
			{                  
				_currentStep = value;
                                   
				if (OnEvisitStepChanged != null)
				{
					OnEvisitStepChanged(this, new eVisitStepChangedEventArgs( _currentStep));
				}
			}
		}

		public State CurrentState {get; set;}
		public Patient CurrentPatient {get; set;}
		public VisitReason CurrentReason {get; set;}
		public List<VisitReason> VisitReasons {get; set;}
		public List<Patient> Patients {get; set;}
		public List<State> States {get; set;}
		public Patient UserPatient {get; set;}
		public bool VideoCapable {get; set;}
		public bool MicCapable {get; set;}
		public bool VideoRequested {get { return _videoRequested; }}

		public PatientVisit PatientVisit { get; set; }
		public VideoProvider VideoProvider { get; set; }
		public Doctor Doctor { get; set; }
		public PatientDischarge PatientDischarge { get; set; }
		public List<PatientVisit> PatientVisits { get; set; }
		public PatientContact UserContact { get; set; }

		public Receipt Receipt {get; set;}

		public Billing Billing {get; set;}

		public PaymentAuthorization PaymentAuthorization {get; set;}

		public List<PaymentOption> PaymentOptions {get; set;}

		/// <summary>
		/// List.Find scans in order and returns the first state whose Id matches, or null when none
		/// does; with duplicate ids the earlier entry wins.
		/// </summary>
		public State StateById(int id)
		{
			return States.Find (delegate(State p) {
				return p.Id == id;
			});
		}
		
		/// <summary>
		/// Builds a new list on each read, keeping each patient whose PatientIdEncrypted matches no
		/// entry in User.Instance.ActiveVisits; with patients A, B, C and one active visit for B,
		/// the result is A, C. When ActiveVisits is null, every patient is returned.
		/// </summary>
		public List<Patient> PatientsWithoutActiveVisits {
			get {
				var patients = new List<Patient>();

				foreach (var p in this.Patients) 
				{
					// Checked per patient, so a null ActiveVisits falls through to the else branch
					// for each one.
					if (User.Instance.ActiveVisits != null)
					{
						var other = User.Instance.ActiveVisits.Find (delegate(PatientVisit pv) {
							return pv.PatientIdEncrypted == p.PatientIdEncrypted;
						});
						
						if (other == null)
						{
							patients.Add(p);
						}
					}
					else
					{
						patients.Add(p);
					}
				}
				
				return patients;
			}
		}
		
		/// <summary>
		/// The first entry is empty so that month N sits at index N, for example "03" at index 3;
		/// _years below follows the same layout.
		/// </summary>
		private static string[] _months = {"", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12"};
		public static string[] Months { get { return _months; } }
		private static string[] _years = {"", "2014", "2015", "2016", "2017", "2018", "2019", "2020", "2021", "2022", "2023", "2024", "2025", "2026", "2027", "2028", "2029", "2030", "2031", "2032", "2033"};
		public static string[] Years { get { return _years; } }

		/// <summary>
		/// Get the doctor on call.
		/// </summary>
		public static async Task<Doctor> GetDoctorOnCall()
		{
			Doctor doc = await GetDoctorOnCall (null);
			return doc;
		}

		/// <summary>
		/// Get the doctor on call for the state provided.
		/// </summary>
		public static async Task<Doctor> GetDoctorOnCall(long? stateId)
		{
			// Stays null unless the call succeeds, so callers get null both on failure and when
			// the response carries no doctor; the response messages are not passed on.
			var doc = (Doctor)null;
			
			var u = User.Instance;
			// A fresh service is created per call with the user's current credentials, so changed
			// credentials apply from the next call on.
			var service = new PatientVisitService(u.UserName, u.Password);

			var response = await service.GetDoctorOnCall(stateId);

			if (response.Successful)
			{
				doc = response.DoctorOnCall;
			}
			
			return doc;
		}

		/// <summary>
		/// On success, replaces States (sorted by Name), Patients and VisitReasons wholesale and
		/// then looks up UserPatient; on failure none of these change.
		/// </summary>
		public async Task<ServiceResponse> Initialize()
		{
			var u = User.Instance;
			var service = new PatientVisitService(u.UserName, u.Password);
			var response = await service.Initiate();

			if (response.Successful)
			{
				// sort states by name for ui
				States = response.States.OrderBy(p => p.Name).ToList();
				Patients = response.Patients;
				VisitReasons = response.VisitReasons;

				// check if user is in said patients list
				try {
					// With a null or empty patient list the lookup is skipped and UserPatient is
					// left as it was.
					if (Patients != null && Patients.Count > 0) {
						UserPatient = Patients.Find (delegate(Patient p) {
							return p.PatientIdEncrypted.Equals (User.Instance.UserPatient.PatientIdEncrypted);
						});
					}
				} catch (Exception ex) {
					Logger.Instance.Error (ex, "Exception locating user patient record in visit.");
				}
			}

			return response;
		}

		
		/// <summary>
		/// The phone number is normalized before sending, and the device platform is added. The
		/// service takes the arguments in a different order from this method. On success
		/// PatientVisit, VideoProvider and Doctor are assigned directly, so a null doctor in the
		/// response replaces an earlier one.
		/// </summary>
		public async Task<ServiceResponse> Start (string patientIdEncrypted, int stateId, string visitReason, int weight, int height, DateTime lastDrVisit, string phoneNumber, bool videoCapable, bool micCapable, bool speakerCapable, string notifToken, string videoPlatformVersion)
		{
			string parsedPhone = CommonFieldValidator.ParsePhoneNumber (phoneNumber);
			
			var u = User.Instance;
			var service = new PatientVisitService (u.UserName, u.Password);
			
			var platform = Device.Platform;

			var response = await service.Start (patientIdEncrypted, stateId, visitReason, 
				parsedPhone, videoCapable, micCapable, speakerCapable, 
				notifToken, platform, weight, height, lastDrVisit, videoPlatformVersion);

			if (response.Successful)
			{
				PatientVisit = response.PatientVisit;
				VideoProvider = response.VideoProvider;
				Doctor = response.Doctor;
			}

			return response;
		}
		
		/// <summary>
		/// A successful update changes no state here; only the returned response reports the
		/// outcome.
		/// </summary>
		public async Task<ServiceResponse> UpdatePharmacy (string patientVisitIdEncrypted, int pharmacyId)
		{
			var u = User.Instance;
			var service = new PatientVisitService (u.UserName, u.Password);
			
			var response = await service.UpdatePharmacy(patientVisitIdEncrypted, pharmacyId);
			
			if (response.Successful)
			{
			}

			return response;
		}
		
		
		/// <summary>
		/// Replaces Doctor only when the new record has a non-empty LastName, so a response with a
		/// partial doctor keeps the one from Start. Used by EnterWaitingRoom, Authorize and
		/// AuthorizeVisitPayment.
		/// </summary>
		private void UpdateDoctorInfo(Doctor doc)
		{
			// sanity check
			if (doc != null && !string.IsNullOrEmpty(doc.LastName))
			{
				Doctor = doc;
			}
		}

		/// <summary>
		/// Enter user into waiting room for an existing patient visit.
		/// </summary>
		/// <param name="patientVisitIdEncrypted">Patient visit identifier encrypted.</param>
		/// <param name="notifToken">Notif token.</param>
		/// <param name="videoPlatformVersion">Video platform version.</param>
		public async Task<ServiceResponse> EnterWaitingRoom(string patientVisitIdEncrypted, string notifToken, string videoPlatformVersion, bool videoCapable, bool micCapable, bool speakerCapable)
		{
			var u = User.Instance;
			var service = new PatientVisitService (u.UserName, u.Password);

			var response = await service.EnterWaitingRoom(patientVisitIdEncrypted, Device.Platform, notifToken, videoPlatformVersion, videoCapable, micCapable, speakerCapable);

			if (response.Successful)
			{
				UpdateDoctorInfo(response.Doctor);
				// Taken from the server, so it can reset a flag set earlier by SetVideoRequested.
				_videoRequested = response.VideoConsultRequested;
			}
			
			return response;
		}

		public async Task<ServiceResponse> GetDischarge(string patientVisitIdEncrypted)
		{	
			var u = User.Instance;
			var service = new PatientVisitService (u.UserName, u.Password);
		
			var response = await service.GetDischarge(patientVisitIdEncrypted);
			
			if (response.Successful)
			{
				// A new PatientDischarge is built from four response fields, replacing any earlier
				// one as a whole.
				this.PatientDischarge = new PatientDischarge()
											{
												Discharge = response.Discharge,
												DischargeReleaseNote = response.DischargeReleaseNote,
												ReferenceMaterials = response.ReferenceMaterials,
												Pharmacy = response.Pharmacy
											};
			}
			
			return response;
		}

		public async Task<ServiceResponse> GetReceipt(string patientVisitIdEncrypted)
		{
			var u = User.Instance;
			var service = new PatientVisitService(u.UserName, u.Password);

			var response = await service.GetReceipt(patientVisitIdEncrypted);
			
			if (response.Successful)
			{
				this.Receipt = response.Receipt;
			}

			return response;
		}
		
		public async Task<ServiceResponse> GetVisits()
		{
			var u = User.Instance;
			var service = new PatientVisitService (u.UserName, u.Password);
			
			var response = await service.GetVisits();
			
			if (response.Successful)
			{
				// Stored newest first by VisitDate; the active-visit filter below works on the
				// unsorted response list.
				this.PatientVisits = response.PatientVisits.OrderByDescending(v => v.VisitDate).ToList();
				
				// Only visits with CanReconnectPatient set are passed to the user's active visit
				// list, which PatientsWithoutActiveVisits reads.
				User.Instance.UpdateActiveVisits(response.PatientVisits.FindAll (delegate(PatientVisit v) {
					return v.CanReconnectPatient;
				}));
				// only update active; don't empty out since there might be some active not found in these
			}

			return response;
		}

		/// <summary>
		/// Refreshes only the user's active visits with the same reconnect filter; PatientVisits is
		/// not touched.
		/// </summary>
		public async Task<ServiceResponse> GetActiveVisits()
		{
			var u = User.Instance;
			var service = new PatientVisitService (u.UserName, u.Password);
			
			var response = await service.GetActiveVisits();
			
			if (response.Successful)
			{				
				User.Instance.UpdateActiveVisits(response.PatientVisits.FindAll (delegate(PatientVisit v) {
										              return v.CanReconnectPatient;
									              }));
			}
			
			return response;
		}
		
		public async Task<ServiceResponse> UploadPatientVisitImage(string patientVisitIdEncrypted, byte[] image)
		{
			var u = User.Instance;
			
			// use the current date for the image name
			string now = DateTime.Now.ToString("yyyy-dd-MM-HH-mm-ss");
			string imageName = string.Format ("{0}.png", now);

			var service = new PatientVisitService(u.UserName, u.Password);
			var response = await service.AddImage(patientVisitIdEncrypted, imageName, image);

			return response;
		}
		
		public async Task<ServiceResponse> UpdatePhoneNumber (string patientVisitIdEncrypted, string phoneNumber)
		{
			// Normalized with the same parser Start uses, so both calls send the phone number in
			// one form.
			string parsedPhone = CommonFieldValidator.ParsePhoneNumber (phoneNumber);

			var u = User.Instance;
			var service = new PatientVisitService (u.UserName, u.Password);
			
			var response = await service.UpdatePhoneNumber (patientVisitIdEncrypted, parsedPhone);
			
			return response;			
		}
		
		
		public async Task<ServiceResponse> Authorize (string notifToken)
		{
			var u = User.Instance;
			var service = new BillingService (u.UserName, u.Password);

			// Sends the Billing currently held on this object, so it must be filled before the
			// call; on success it is replaced by the server copy.
			var response = await service.Authorize (this.Billing, Device.Platform, notifToken);
			
			if (response.Successful)
			{
				this.Billing = response.Billing;
				UpdateDoctorInfo(response.Doctor);
			}
			
			return response;
		}
		
		public async Task<ServiceResponse> AuthorizeVisitPayment (long userPaymentOptionId, string visitIdEncrypted, float copayAmount, string notifToken, string videoPlatformVersion)
		{
			var u = User.Instance;
			var service = new BillingService (u.UserName, u.Password);
			
			// The fourth argument is always true here; on success the authorization is stored and
			// the doctor updated through the LastName check.
			var response = await service.AuthorizeVisitPayment (userPaymentOptionId, visitIdEncrypted, copayAmount, true, Device.Platform, notifToken, videoPlatformVersion);
			
			if (response.Successful)
			{
				this.PaymentAuthorization = response.PaymentAuthorization;
				UpdateDoctorInfo(response.Doctor);
			}
			
			return response;
		}

		public async Task<ServiceResponse> RequestMedicalReleaseForm (string patientVisitIdEncrypted, string email)
		{
			var u = User.Instance;
			var service = new PatientVisitService (u.UserName, u.Password);
			
			var response = await service.RequestMedicalReleaseForm(patientVisitIdEncrypted, email);
			
			return response;
		}

		public static bool UserRequiresBillingAuthorization { 

			get { 
				// A copay of zero or less means no authorization is needed; any positive amount
				// requires it.
				if (User.Instance.Copay <= 0) {
					return false;
				}


				return true;
			}
		}
		
		public async Task<ServiceResponse> SetVideoRequested(string visitIdEncrypted) 
		{
			try
			{
				var u = User.Instance;
				var service = new PatientVisitService (u.UserName, u.Password);
				
				var response = await service.SetVideoRequested(visitIdEncrypted);

				// Set from the result, so a failed call clears a flag that was true before. An
				// exception skips this line and leaves the flag as it was.
				_videoRequested = response.Successful;
				
				return response;
			}
			catch (Exception ex)
			{
				Logger.Instance.Error(ex, "Failed to set video requested flag.");
				
				// Exceptions become a new unsuccessful response, so callers always get a response
				// rather than a fault.
				ServiceResponse response = new ServiceResponse { Successful = false };
				
				return response;
			}
		}

		/// <summary>
		/// Logs the video session init.
		/// </summary>
		/// <param name="message">Message.</param>
		public async void LogVideoSessionInit(string message)
		{
			// Declared async void, so callers cannot await it or see its errors. If PatientVisit
			// is still null, the dereference throws and the catch below only logs it.
			try
			{
				var u = User.Instance;
				var service = new EventService(u.UserName, u.Password);
				
				var response = await service.LogVideoSessionInit(PatientVisit.PatientVisitIdEncrypted, message);
				
				Logger.Instance.Info("Logged video session init event to server for patientVisitIdEncrypted {0}", PatientVisit.PatientVisitIdEncrypted);
				if (!response.Successful)
				{
					Logger.Instance.Error("Log service event failed");
					// Each server message is logged by its Code alone.
					foreach (var msg in response.Messages )
					{
						Logger.Instance.Error(msg.Code);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Instance.Error(ex, "Exception logging video service event to server.");
			}	
		}

		/// <summary>
		/// Logs the video session start.
		/// </summary>
		/// <param name="sessionId">Session identifier.</param>
		/// <param name="message">Message.</param>
		public async void LogVideoSessionStart(string sessionId, string message)
		{
			// Same pattern as LogVideoSessionInit; sessionId is passed through and the third
			// service argument is a fixed 0.
			try
			{
				var u = User.Instance;
				var service = new EventService(u.UserName, u.Password);
				
				var response = await service.LogVideoSessionStart(PatientVisit.PatientVisitIdEncrypted, sessionId, 0, message);
				
				Logger.Instance.Info("Logged video session start event to server for patientVisitIdEncrypted {0}", PatientVisit.PatientVisitIdEncrypted);
				if (!response.Successful)
				{
					Logger.Instance.Error("Log service event failed");
					foreach (var msg in response.Messages )
					{
						Logger.Instance.Error(msg.Code);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Instance.Error(ex, "Exception logging video service event to server.");
			}
		}

		/// <summary>
		/// Logs the video session stop.
		/// </summary>
		/// <param name="sessionId">Session identifier.</param>
		/// <param name="message">Message.</param>
		public async void LogVideoSessionStop(string sessionId, string message)
		{
			// Mirrors LogVideoSessionStart for the stop event; it also needs PatientVisit to be
			// set.
			try
			{
				var u = User.Instance;
				var service = new EventService(u.UserName, u.Password);
				
				var response = await service.LogVideoSessionStop(PatientVisit.PatientVisitIdEncrypted, sessionId, 0, message);
				
				Logger.Instance.Info("Logged video session end event to server for patientVisitIdEncrypted {0}", PatientVisit.PatientVisitIdEncrypted);
				if (!response.Successful)
				{
					Logger.Instance.Error("Log service event failed");
					foreach (var msg in response.Messages )
					{
						Logger.Instance.Error(msg.Code);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Instance.Error(ex, "Exception logging video service event to server.");
			}
		}

		public async void LogVideoSessionMessage(string message)
		{
			try
			{
				var u = User.Instance;
				var service = new EventService(u.UserName, u.Password);
				
				// Unlike the other logging methods, this one works before a visit exists by
				// sending a null visit id.
				string patientVisitIdEncrypted = null;
				if (PatientVisit != null)
				{
					patientVisitIdEncrypted = PatientVisit.PatientVisitIdEncrypted;
				}

				var response = await service.LogVideoSessionTraceMessage(patientVisitIdEncrypted, message);
				
				Logger.Instance.Info("Logged video session trace message to server for patientVisitIdEncrypted {0}", patientVisitIdEncrypted);
				if (!response.Successful)
				{
					Logger.Instance.Error("Log service event failed");
					foreach (var msg in response.Messages )
					{
						Logger.Instance.Error(msg.Code);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Instance.Error(ex, "Exception logging video service event to server.");
			}	
		}
		
        public ValidationContainer ValidatePhoneNumber(string phoneNumber)
        {
            // Passes true to the shared phone validator.
            return CommonFieldValidator.ValidatePhoneNumber(phoneNumber, true);
        }
		
		public ValidationContainer ValidateVisitReason(string reason)
		{
			return CommonFieldValidator.StringRequired(reason, "validation_visit_reason_empty");
		}
		
		public ValidationContainer ValidateOtherVisitReason(string reason)
		{
			// Both checks always run and merge; an empty reason fails only the required check, and
			// one of 251 characters fails only the length check.
			var cont = CommonFieldValidator.StringRequired(reason, "validation_other_visit_reason_empty");
			cont.Merge (CommonFieldValidator.StringMaxLength(reason, 250, "validation_other_visit_reason_max_length"));

			return cont;
		}
		
		public ValidationContainer ValidateWeight(string weight, bool weightRequired)
		{
			var validations = new ValidationContainer();
			
			// When weight is not required, no check runs at all, even on non-numeric text.
			if (weightRequired)
			{
				validations.Merge(CommonFieldValidator.StringRequired(weight, "validation_patient_weight_required"));
				
				// The integer check runs only after the required check passes, so at most one
				// message is reported.
				if (!validations.HasErrors()) {
					validations.Merge (CommonFieldValidator.StringIsInteger(weight, "validation_patient_weight_is_not_number"));
				}
			}
			
			return validations;
		}
		
		public ValidationContainer ValidateHeight(string height)
		{
			var validations = new ValidationContainer();
			
			validations.Merge(CommonFieldValidator.StringRequired(height, "validation_patient_height_required"));
			
			if (!validations.HasErrors())
			{
				validations.Merge(CommonFieldValidator.StringIsInteger(height, "validation_patient_height_is_not_number"));						
			}
			
			return validations;
		}
		
		public ValidationContainer ValidateLastDoctorVisitDate(string month, string day, string year)
		{
			var validations = new ValidationContainer();
			
			// A year that is blank or not exactly four characters fails at once, before the date
			// is assembled.
			if (string.IsNullOrWhiteSpace(year) || year.Length != 4)
			{
				validations.Add(ValidationMessageType.Error, "validation_doctor_visit_date_invalid");
				return validations;
			}
			
			// Builds month/day/year text, for example month 3 and day 15 give "3/15/" followed by
			// the year. DateTime.TryParse reads it with the current culture's date order.
			string lastDateString = string.Format("{0}/{1}/{2}", month, day, year);
			
			validations.Merge(CommonFieldValidator.StringIsDate(lastDateString, "validation_doctor_visit_date_invalid"));
			
			DateTime lastVisitDate;
			
			if (!validations.HasErrors() && DateTime.TryParse(lastDateString.Trim(), out lastVisitDate))
			{
				// date parsed ok; make sure it is not in the future
				if (DateTime.Now.Date.Subtract(lastVisitDate.Date).CompareTo(new TimeSpan(0)) < 0)
				{
					validations.Add (ValidationMessageType.Error, "validation_doctor_visit_date_future");
				}
			}
						
			return validations;
		}
		
		public static ValidationContainer ValidateFirstName(string name)
		{
			return CommonFieldValidator.StringRequired(name, "validation_payment_first_name_empty");
		}
		
		public static ValidationContainer ValidateLastName(string name)
		{
			return CommonFieldValidator.StringRequired(name, "validation_payment_last_name_empty");
		}
		
		public static ValidationContainer ValidateBillingName(string name)
		{
			return CommonFieldValidator.StringRequired(name, "validation_payment_name_empty");
		}

		public static ValidationContainer ValidateSteet(string name)
		{
			return CommonFieldValidator.StringRequired(name, "validation_payment_street_empty");
		}		
			
		public static ValidationContainer ValidateCity(string city)
		{
			return CommonFieldValidator.StringRequired(city, "validation_payment_city_empty");
		}
		
		public static ValidationContainer ValidateState(string name)
		{
			var validations = CommonFieldValidator.StringRequired(name, "validation_state_empty");
			
			if (!validations.HasErrors())
			{
				// Runs only once a value is present, so a state must be exactly two characters, as
				// in a postal state code.
				validations.Merge(CommonFieldValidator.StringLengthEquals(name, 2, "validation_state_length"));
			}
			
			return validations;
		}
		
		public static ValidationContainer ValidatePostalCode(string name)
		{
			return CommonFieldValidator.ValidatePostalCode(name, true);
		}
		
		public static ValidationContainer ValidateCardNumber(string number)
		{
			var validations = CommonFieldValidator.StringRequired(number, "validation_credit_card_empty");
			
			if (!validations.HasErrors())
			{
				// Only length is checked: 13 to 16 characters. The two checks cannot both fail.
				validations.Merge (CommonFieldValidator.StringMinLength ( number, 13, "validation_credit_card_min_length"));
				validations.Merge (CommonFieldValidator.StringMaxLength ( number, 16, "validation_credit_card_max_length"));
			}
			
			return validations;	
		}
		
		public static ValidationContainer ValidateCVV(string number)
		{
			var validations = CommonFieldValidator.StringRequired(number, "validation_cvv_empty");
			
			if (!validations.HasErrors())
			{
				// Accepts 3 or 4 characters, with the same structure as the card number check.
				validations.Merge (CommonFieldValidator.StringMinLength ( number, 3, "validation_cvv_min_length"));
				validations.Merge (CommonFieldValidator.StringMaxLength ( number, 4, "validation_cvv_max_length"));
			}
			
			return validations;	
		}

		public static ValidationContainer ValidateMonth(string month)
		{
			var validations = CommonFieldValidator.StringRequired(month, "validation_expiration_month_required");
			
			if (!validations.HasErrors())
			{		
				validations.Merge (CommonFieldValidator.StringIsInteger (month, "validation_expiration_month_invalid"));
				
				int mon;
				// Text that fails to parse was already flagged by StringIsInteger, so only parsed
				// values reach the range check; "13" or "0" adds the invalid message.
				if (Int32.TryParse(month, out mon)) {
					if (mon < 1 || mon > 12)
					{
						validations.Add(ValidationMessageType.Error, "validation_expiration_month_invalid");
					}
				}
			}
			
			return validations;
		}
		
		public static ValidationContainer ValidateYear(string year)
		{
			var validations = CommonFieldValidator.StringRequired(year, "validation_expiration_year_required");
			
			if (!validations.HasErrors())
			{		
				validations.Merge (CommonFieldValidator.StringIsInteger (year, "validation_expiration_year_invalid"));
				
				int exp;
				if (Int32.TryParse(year, out exp)) {
					// Two-digit years are taken as 2000s, so "27" becomes 2027 before comparing
					// with the current year. A year before the current one fails; the current year
					// passes here.
					if (exp < 100)
					{
						exp += 2000;
					}
					
					if (exp < DateTime.Now.Year)
					{
						validations.Add(ValidationMessageType.Error, "validation_expiration_year_invalid");
					}
				}
			}
			
			return validations;
		}
		
		public static ValidationContainer ValidateExpireDate(string month, string year)
		{
			var validations = new ValidationContainer();
			
			// Year validation runs only if the month is valid, so each call reports errors from at
			// most one of the two fields.
			validations.Merge(ValidateMonth(month));
			
			if (!validations.HasErrors())
			{		
				validations.Merge(ValidateYear(year));
			}
			
			int exp;
			// The year is compared as typed, so only a four-digit entry equal to the current year
			// reaches the month check; then a month earlier than the current one, such as 2 when
			// it is month 5, is reported as expired.
			if (!validations.HasErrors() && Int32.TryParse(year, out exp) && exp == DateTime.Now.Year)
			{
				int mo;
				if (Int32.TryParse(month, out mo))
				{
					if (mo < DateTime.Now.Month)
					{
						validations.Add (ValidationMessageType.Error, "validation_expiration_date_expired");
					}
				}
			}
			
			return validations;
		}
	}
}
