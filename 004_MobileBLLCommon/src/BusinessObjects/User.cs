using System;
using System.Collections.Generic;
using System.Linq;
using Mobile.Util.Common.Logging;

namespace Mobile.BLL.Common.BusinessObjects
{
	/// <summary>
	/// This is a central user information repository that keeps track of the user's information across their entire session on the device.
	/// </summary>
	public class User
	{
		// Singleton
		private static readonly Object SyncRoot = new Object();
		private static volatile User _instance;
		
		public string DisplayName { get; set; }
		public string UserName { get; set; }
		public string UserIdEncrypted { get; set; }
		public string PatientIdEncrypted { get; set; }
		public string Password { get; set; }
		public string OrganizationName { get; set; }
		public string OrganizationLogoPath { get; set; }
		public float Copay { get; set; }
		public List<Mobile.VELTALOR.Common.PatientVisit> ActiveVisits { get; set; }
		public List<Mobile.VELTALOR.Common.Patient> Patients { get; set; }
		public string NotificationVisitId { get; set; }
		public string NotifDischargeVisitIdEncrypted { get; set; }
		public bool PasswordChangeRequired { get; set; }
		public Version AvailableAppVersion { get; set; }

		private bool _hasFutureBenefits;
		public bool HasFutureBenefits
		{
			get { return _hasFutureBenefits; }
		}

		private DateTime? _benefitsStartDate;
		public DateTime? BenefitsStartDate 
		{
			set
			{
				// A null or DateTime.MinValue is ignored rather than stored, so neither clears an
				// earlier date or resets HasFutureBenefits; only Logout does.
				if (value.HasValue && value != DateTime.MinValue)
				{
					_hasFutureBenefits = true;
					_benefitsStartDate = value;
				}
			}
			get { return _benefitsStartDate; }
		}

		/// <summary>
		/// Private constructor ensures that this object can only be instantiated
		/// from within itself.
		/// </summary>
		private User()  
		{
			ActiveVisits = new List<Mobile.VELTALOR.Common.PatientVisit>();
			Patients = new List<Mobile.VELTALOR.Common.Patient>();
		}

		/// <summary>
		/// Singleton instance'r
		/// </summary>
		public static User Instance
		{
			get
			{
				// Double-checked locking; _instance is volatile so a thread skipping the lock
				// never sees a half-built User.
				if (_instance == null)
				{
					lock (SyncRoot)
					{
						if (_instance == null)
							_instance = new User();
					}
				}	

				return _instance;
			}
		}

		/// <summary>
		/// This method is used to update the user's information after they have logged in to the app.
		/// </summary>
		public void UpdateUserAfterLogin(string userName, string userFullName, string password, string userIdEncrypted, string organizationName,
			string organizationLogoPath, float copay, string patientIdEncrypted, List<Mobile.VELTALOR.Common.PatientVisit> activeVisits, List<Mobile.VELTALOR.Common.Patient> patients,
			bool passwordChangeRequired)
		{
			UserName = userName;
			DisplayName = userFullName;
			Password = password;
			UserIdEncrypted = userIdEncrypted;
			OrganizationName = organizationName;
			OrganizationLogoPath = organizationLogoPath;
			Copay = copay;
			PatientIdEncrypted = patientIdEncrypted;
			// The caller's lists are stored by reference, so later UpdateActiveVisits and
			// AddActiveVisit calls modify the list passed in here.
			ActiveVisits = activeVisits;
			Patients = patients;
			PasswordChangeRequired = passwordChangeRequired;
		}

		/// <summary>
		/// Wipe out the user's account from memory.
		/// </summary>
		public void Logout()
		{
			lock (SyncRoot)
			{
				_instance = null;
				// Logout swaps in a fresh object instead of clearing fields, so any caller still
				// holding the old reference keeps the old user's data.
				_instance = new User();
			}
		}

		/// <summary>
		/// Return a visit by its id.
		/// </summary>
		/// <returns>The visit by identifier.</returns>
		/// <param name="visitIdEncrypted">Visit identifier encrypted.</param>
		public Mobile.VELTALOR.Common.PatientVisit ActiveVisitById(string visitIdEncrypted)
		{
			if (ActiveVisits != null && ActiveVisits.Count > 0)
			{
				// Returns the first match only; a duplicate id after it is never returned, and no
				// match gives null.
				return ActiveVisits.Find(pv => pv.PatientVisitIdEncrypted == visitIdEncrypted);
			}

			return null;
		}

		/// <summary>
		/// Updates the active visits.
		/// Locking in order to prevent race conditions (ie: if we are updating them from two different threads at the same time)
		/// </summary>
		/// <param name="visits">Visits.</param>
		public void UpdateActiveVisits(List<Mobile.VELTALOR.Common.PatientVisit> visits)
		{
			// Clear and AddRange run under the same lock as Logout, so no thread sees a
			// half-filled list; a null argument throws after the list is already cleared.
			lock (SyncRoot)
			{
				ActiveVisits.Clear();
				ActiveVisits.AddRange(visits);
			}
		}

		/// <summary>
		/// Adds the active visit.
		/// </summary>
		/// <param name="visit">Visit.</param>
		public void AddActiveVisit(Mobile.VELTALOR.Common.PatientVisit visit)
		{
			lock (SyncRoot)
			{
				ActiveVisits.Add(visit);
			}
		}

		/// <summary>
		/// This property is used only internally to the app, and retrieves the Patient VELTALOR class representing
		/// the user's account/patient record. Note that the other patient variables in this class changed as
		/// the logged in user changes (ie: if the user then logs into a dependent's account, these variables change to 
		/// the dependent's information). Whereas this property returns the actual user's account.
		/// </summary>
		public Mobile.VELTALOR.Common.Patient UserPatient
		{
			get
			{
				try
				{
					// Throws, and so logs and returns null, when Patients is null or a patient has
					// a null id; with no match it returns null without logging.
					return Patients.Find(p => p.PatientIdEncrypted.Equals(PatientIdEncrypted));
				}
				catch (System.Exception e)
				{
					Logger.Instance.Error(e, "Exception locating user patient record.");
					return null;
				}
			}
		}
			
		public List<Mobile.VELTALOR.Common.Patient> Dependents
		{
			get
			{
				// Every patient whose id differs from PatientIdEncrypted counts as a dependent,
				// oldest first; unlike UserPatient this getter has no catch, so a null id throws
				// here.
				return (from p in Patients.FindAll(p => !p.PatientIdEncrypted.Equals(PatientIdEncrypted))
				        orderby p.DateOfBirth
				        select p
				        ).ToList();
			}
		}
			
		/// <summary>
		/// Returns whether or not the *user* (not the account holder... again, the *user*) is missing 
		/// any patient forms (like address, medical conditions, etc).
		/// </summary>
		public bool IsMissingPatientForms
		{
			get
			{
				// Sure, we won't find the user's patient account during the login process. But, we don't 
				// want to check for the missing forms until later on after the user is logged in and we have
				// grabbed the account info, so it's ok to return false at this point.
				bool isMissingAtLeastOneForm = false; // optimism!
				// This reads the current singleton, not this object, so after Logout an old
				// reference still answers for the new user.
				var userPatientRecord = User.Instance.UserPatient;
				if (userPatientRecord != null)
				{
					// A form counts as missing when its flag is null (never answered); false means
					// answered with "none" and is not missing.
					if (!userPatientRecord.HasAddress ||
						userPatientRecord.HasPatientMedications == null ||
						userPatientRecord.HasPatientAllergies == null ||
						userPatientRecord.HasPatientMedicalConditions == null
					)
					{
						isMissingAtLeastOneForm = true;
					}
				}
				return isMissingAtLeastOneForm;
			}
		}
	}
}
