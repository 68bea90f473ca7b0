/*
 * Loads and saves a patient's contact details and medical history through PatientDetailService,
 * and keeps the last successful results in its properties. Each service method reads the signed-in
 * user's credentials from the User singleton, builds a new service client and awaits one call. On
 * success, ContactInfo, UpdateContactInfo and Details copy the response into the properties. Any
 * exception is logged and turned into a response with Successful set to false, so callers check
 * that flag instead of catching. Static validators check contact form fields one at a time and
 * return ValidationContainer results.
 */
using System;
using System.Collections.Generic;
using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.SAL.Common.ServiceAccess;
using Mobile.Util.Common.Logging;
using Mobile.Util.Common.Validation;
using Mobile.BLL.Common.Validation;
using System.Threading.Tasks;

namespace Mobile.BLL.Common.BusinessObjects
{
    [Serializable()]
    public class PatientDetails
    {
        public PatientDetails ()
        {
        }

		/// <summary>
		/// Only a successful ContactInfo or UpdateContactInfo call replaces this value; a failed
		/// call leaves the previous contact in place.
		/// </summary>
		public PatientContact PatientContact { get; set; }

        public bool HasPatientMedications { get; set; }

        public bool HasPatientMedicalConditions { get; set; }

        public bool HasPatientAllergies { get; set; }

        /// <summary>
        /// Allergies and MedicalConditions are filled only by a successful Details call and are the
        /// lists the ByName lookups search. All of these lists stay null until then.
        /// </summary>
        public List<Allergy> Allergies { get; set; }
        public List<MedicalCondition> MedicalConditions { get; set; }
        public List<Medication> PatientMedications { get; set; }
        public List<Allergy> PatientAllergies { get; set; }
        public List<MedicalCondition> PatientMedicalConditions { get; set; }
        public List<MedicationFrequency> MedicationFrequencies { get; set; }
        public List<SocialHistoryQuestion> SocialHistory { get; set; }
		
		public Allergy AllergyByName(string name)
		{	
			// List.Find returns null when no description matches, and the string comparison is
			// exact and case-sensitive. Details must have succeeded first, because a null
			// Allergies list would throw here.
			return Allergies.Find(p => p.Description.Equals(name));
		}

		public MedicalCondition MedicalConditionByName(string name)
		{	
			return MedicalConditions.Find(p => p.Description.Equals(name));
		}

		public async Task<ServiceResponse> ContactInfo (string patientIdEncrypted)
		{
			try 
			{
			    // Credentials are read from the User singleton on every call, so a change of user
			    // affects the next request.
			    User cache = User.Instance;
			    var patientSvc = new PatientDetailService (cache.UserName, cache.Password);

				PatientContactInfoResponse response = await patientSvc.ContactInfo(patientIdEncrypted);

			    if (response.Successful)
			    {
			        PatientContact = response.PatientContact;
			    }

			    return response;
			}
			catch (Exception ex) 
			{
				// The exception is logged and not rethrown. The caller gets an unsuccessful
				// response of the same type a normal call would return.
				Logger.Instance.Error (ex, "PatientDetail.ContactInfo failed");
				return new PatientContactInfoResponse { Successful = false };
			}
		}

        public async Task<ServiceResponse> UpdateContactInfo(PatientContact contactInfo)
        {
            try
            {
                User cache = User.Instance;
                var patientSvc = new PatientDetailService(cache.UserName, cache.Password);

                // The caller's object is changed in place, and this happens before the request is
                // sent, so it stays changed even if the update fails. For example, "(555)
                // 123-4567" becomes "5551234567", and a null or empty number becomes null.
                contactInfo.HomePhone = CommonFieldValidator.ParsePhoneNumber(contactInfo.HomePhone);
                contactInfo.MobilePhone = CommonFieldValidator.ParsePhoneNumber(contactInfo.MobilePhone);

                PatientContactInfoResponse response = await patientSvc.UpdateContactInfo(contactInfo);

                if (response.Successful)
                {
                    PatientContact = response.PatientContact;
                }

                return response;
            }
            catch (Exception ex) 
            {
                Logger.Instance.Error(ex, "PatientDetail.UpdateContactInfo failed");
                return new PatientContactInfoResponse { Successful = false };
            }
        }

        public async Task<ServiceResponse> Details(string patientIdEncrypted)
        {
            try 
            {
                User cache = User.Instance;
                var patientSvc = new PatientDetailService(cache.UserName, cache.Password);

                PatientDetailsResponse response = await patientSvc.Details(patientIdEncrypted);

				// On failure none of the properties are touched, so the lists keep whatever a
				// previous successful call loaded.
				if (response.Successful)
				{
                    HasPatientMedications = response.HasPatientMedications;
                    HasPatientAllergies = response.HasPatientAllergies;
                    HasPatientMedicalConditions = response.HasPatientMedicalConditions;
                    Allergies = response.Allergies;
                    MedicalConditions = response.MedicalConditions;
					PatientMedications = response.PatientMedications;
                    PatientAllergies = response.PatientAllergies;
                    PatientMedicalConditions = response.PatientMedicalConditions;
					MedicationFrequencies = response.MedicationFrequencies;
					SocialHistory = response.SocialHistory;
				}

                return response;
            }
            catch(Exception ex)
            {
                Logger.Instance.Error(ex, "PatientDetails.Details failed");
                return new PatientDetailsResponse { Successful = false };
            }
        }

        public async Task<ServiceResponse> Update(string patientIdEncrypted, bool hasMedications, bool hasMedicationAllergies, bool hasMedicalConditions, List<Medication> meds, List<Allergy> allergies, List<MedicalCondition> conditions, List<SocialHistoryQuestion> socialHistory = null)
        {
            try 
            {
                User cache = User.Instance;
                var patientSvc = new PatientDetailService(cache.UserName, cache.Password);

                // The response goes back unchanged and none of the properties are updated. Callers
                // that need the saved state reflected locally must call Details again.
                PatientDetailsResponse response = await patientSvc.Update(patientIdEncrypted, hasMedications, hasMedicationAllergies, hasMedicalConditions, meds, allergies, conditions, socialHistory);

                return response;
            }
            catch(Exception ex)
            {
                Logger.Instance.Error(ex, "PatientDetails.Update failed");
                return new PatientDetailsResponse { Successful = false };
            }
        }

		#region Validations

		public static ValidationContainer ValidateAddress (string name)
		{
			return CommonFieldValidator.StringRequired (name, "validation_contact_address_empty");
		}

		public static ValidationContainer ValidateCity (string city)
		{
			return CommonFieldValidator.StringRequired (city, "validation_contact_city_empty");
		}

		public static ValidationContainer ValidateState (string name)
		{
			var validations = CommonFieldValidator.StringRequired (name, "validation_state_empty");
			// The length check runs only after the required check passes. That guarantees a
			// non-null value, because StringLengthEquals trims its input. For example, " TX "
			// trims to length 2 and passes.
			if (!validations.HasErrors ()) {
				validations.Merge (CommonFieldValidator.StringLengthEquals (name, 2, "validation_state_length"));
			} 
			return validations;
		}

		public static ValidationContainer ValidatePostalCode (string name)
		{
			// Postal code is required here, so a blank value gives an error instead of an empty
			// result.
			return CommonFieldValidator.ValidatePostalCode (name, true);
		}

		public static ValidationContainer ValidatePhoneNumber (string phoneNumber)
		{
			// Phone is optional here: a blank value returns an empty container, while a non-blank
			// value must have exactly 10 digits.
			return CommonFieldValidator.ValidatePhoneNumber (phoneNumber, false);
		}

		public static ValidationContainer ValidateEmail (string email)
		{
			var validations = new ValidationContainer ();
			return validations;
		}
		
		public static ValidationContainer ValidateMedicalConditionOther (string desc)
		{
			return CommonFieldValidator.StringRequired(desc, "validation_medical_condition_other_required");
		}

		public static ValidationContainer ValidateMedicalAllergyOther (string desc)
		{
			return CommonFieldValidator.StringRequired(desc, "validation_medical_allergy_other_required");
		}
		#endregion
    }
}
