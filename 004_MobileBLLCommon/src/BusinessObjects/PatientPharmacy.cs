/*
 * Holds a patient's pharmacy state for the screens that search for, link and unlink pharmacies,
 * and validates the search form. Each service method builds a new PharmacyService from
 * User.Instance's credentials and awaits one call. On success it replaces PatientPharmacies or
 * SearchResults with the lists in the response, and it always returns the response unchanged, so
 * callers read Successful and Messages themselves. GetGeoLocation uses a LocationService with no
 * credentials, and the validators call no service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mobile.BLL.Common.Validation;
using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;
using Mobile.Util.Common.Validation;
using Mobile.SAL.Common.ServiceAccess;
using Mobile.SAL.Common.DataTransferObjects.Response;

namespace Mobile.BLL.Common.BusinessObjects
{
  [Serializable]
  public class PatientPharmacy
  {
    public PatientPharmacy()
    {
      SearchResults = new List<Pharmacy>();
      PatientPharmacies = new List<Pharmacy>();
    }

    public Pharmacy SelectedPharmacy { get; set; }
    public List<Pharmacy> PatientPharmacies { get; private set; }
    public List<Pharmacy> SearchResults { get; set; }

    /// <summary>
    /// Set to true only when a failed search returns the pharm_servicefailure code. A successful
    /// search clears it, and any other failure leaves the earlier value untouched.
    /// </summary>
    public bool HasNewCropError { get; set; }

    public async Task<ServiceResponse> SearchByPatient(string patientIdEncrypted)
    {
      User user;
      PharmacyService service;
      PatientPharmacyResponse response;

      user = User.Instance;
      service = new PharmacyService(user.UserName, user.Password);

      var completed = await service.GetPatientPharmacies(patientIdEncrypted);

      if (completed.Successful)
      {
        PatientPharmacies = completed.Pharmacies;
      }

      response = completed;

      return response;
    }

    public async Task<ServiceResponse> Search(string city, string state, string zip, string name, string phone)
    {
      User user;
      PharmacyService service;
      PharmacySearchResponse response;

      // Blank city, state, zip and phone are sent as null rather than whitespace, while name is
      // passed through as given.
      if (string.IsNullOrWhiteSpace(city))
      {
        city = null;
      }

      if (string.IsNullOrWhiteSpace(state))
      {
        state = null;
      }

      if (string.IsNullOrWhiteSpace(zip))
      {
        zip = null;
      }

      if (string.IsNullOrWhiteSpace(phone))
      {
        phone = null;
      }

      user = User.Instance;
      service = new PharmacyService(user.UserName, user.Password);

      var resp = await service.Search(null, city, state, zip, string.Empty, name, phone);

      if (resp.Successful)
      {
        HasNewCropError = false;
        SearchResults = resp.Pharmacies;
      }
      else
      {
        // Messages with a null Code are skipped, and the scan stops at the first match.
        foreach (var message in resp.Messages)
        {
          if (message.Code != null && message.Code.Equals("pharm_servicefailure"))
          {
            HasNewCropError = true;
            break;
          }
        }
      }

      response = resp;

      return response;
    }

    public async Task<ServiceResponse> AssociatePatientToPharmacy(string patientIdEncrypted, Pharmacy pharmacy)
    {
      User user;
      PharmacyService service;
      AssociatePatientToPharmacyResponse response;

      user = User.Instance;
      service = new PharmacyService(user.UserName, user.Password);

      var resp = await service.AssociatePatientToPharmacy(patientIdEncrypted, pharmacy);

      if (resp.Successful)
      {
        PatientPharmacies = resp.Pharmacies;

        try
        {
          // Find yields null when the returned list has no pharmacy with the same NcpdpID. If the
          // lookup throws, the error is logged, SelectedPharmacy keeps its old value, and the
          // successful response is still returned.
          SelectedPharmacy = PatientPharmacies.Find(p => p.NcpdpID.Equals(pharmacy.NcpdpID));
        }
        catch (Exception exc)
        {
          Logger.Instance.Error(exc, "Exception locating associated pharmacy");
        }
      }

      response = resp;

      return response;
    }

    public async Task<ServiceResponse> DisassociatePatientToPharmacy(string patientIdEncrypted, long pharmacyId)
    {
      User user;
      PharmacyService service;
      DeletePatientPharmacyResponse response;

      user = User.Instance;
      service = new PharmacyService(user.UserName, user.Password);

      var resp = await service.DeletePatientPharmacy(patientIdEncrypted, pharmacyId);

      if (resp.Successful)
      {
        PatientPharmacies = resp.Pharmacies;
      }

      response = resp;

      return response;
    }

    public async Task<GeoLocation> GetGeoLocation(Pharmacy pharmacy)
    {
      LocationService service;
      GetGeoCodeResponse response;

      // A null pharmacy returns null without any service call, and so does an unsuccessful
      // geocode, so callers cannot tell the two cases apart.
      if (pharmacy == null)
      {
        return null;
      }

      service = new LocationService();

      response = await service.GetGeoCode(pharmacy.Address1, pharmacy.City, pharmacy.State, pharmacy.PostalCode);

      if (response.Successful)
      {
        return response.GeoLocation;
      }

      return null;
    }
    public ValidationContainer ValidateSearchCriteria(string city, string state, string zip, string name, string phone)
    {
      var container = new ValidationContainer();

      bool cityMissing = string.IsNullOrWhiteSpace(city);
      bool stateMissing = string.IsNullOrWhiteSpace(state);
      bool zipMissing = string.IsNullOrWhiteSpace(zip);
      bool phoneMissing = string.IsNullOrWhiteSpace(phone);

      // Name alone does not satisfy this rule: at least one of city, state, zip or phone must be
      // filled.
      if (cityMissing && stateMissing && zipMissing && phoneMissing)
      {
        container.Add(ValidationMessageType.Error, "validation_pharmacy_search_all_fields_empty");
      }

      // City and state must be given together. City "Springfield" with a blank state adds only the
      // state error. When everything is blank, only the all-fields error is added, because both
      // pair checks need one side filled. Zip alone passes with no errors.
      if (!cityMissing && stateMissing)
      {
        container.Add(ValidationMessageType.Error, "validation_pharmacy_search_state_empty");
      }

      if (!stateMissing && cityMissing)
      {
        container.Add(ValidationMessageType.Error, "validation_pharmacy_search_city_empty");
      }

      return container;
    }

    /// <summary>
    /// The single-field validators delegate to CommonFieldValidator. City and state reuse the
    /// message keys of ValidateSearchCriteria, so both paths report the same text.
    /// </summary>
    public ValidationContainer ValidatePostalCode(string postalCode)
    {
      return CommonFieldValidator.ValidatePostalCode(postalCode, false);
    }

    public ValidationContainer ValidatePhoneNumber(string phoneNumber)
    {
      return CommonFieldValidator.ValidatePhoneNumber(phoneNumber, false);
    }

    public ValidationContainer ValidateCity(string city)
    {
      return CommonFieldValidator.StringRequired(city, "validation_pharmacy_search_city_empty");
    }

    public ValidationContainer ValidateState(string state)
    {
      return CommonFieldValidator.StringRequired(state, "validation_pharmacy_search_state_empty");
    }
  }
}
