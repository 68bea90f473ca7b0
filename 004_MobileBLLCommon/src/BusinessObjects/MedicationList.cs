/*
 * Keeps an in-memory copy of the medication list and brings it in line with the lookup service.
 * GetMedications reads whatever MedicationManager has cached. SyncMedications pages through the
 * service and rewrites the cache only when the server's version differs from the one stored in
 * UserPreferences. GetMedicationsPage makes each call and leaves the page and the server version
 * in instance fields, which SyncMedications reads after every await.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mobile.DAL.Common;
using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.ServiceAccess;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.Util.Common.Logging;
using Mobile.Util.Common.Validation;


namespace Mobile.BLL.Common.BusinessObjects
{
  [Serializable]
  public class MedicationList
  {
    private int _pageNumber = 0;
    private int _pageSize = 0;
    /// <summary>
    /// Set only by a successful GetMedicationsPage, so a failed call leaves the previous page and
    /// version in place.
    /// </summary>
    private int _version = 0;
    private List<Medication> _medicationPage;

    public MedicationList()
    {
      Medications = new List<Medication>();
    }

    public List<Medication> Medications { get; set; }

    public void GetMedications()
    {
      try
      {
        // On any exception the previous Medications list is kept and the error is only logged.
        Medications = MedicationManager.Instance.GetMedicationList();
      }
      catch (Exception exc)
      {
        Logger.Instance.Error(exc, "Retrieving cached medications failed");
      }
    }

    public async Task SyncMedications()
    {
      var prefs = new UserPreferences();
      string localVersion = prefs.GetMedicationListVersion();
      int pageNumber = 0;
      int pageSize = 1000;
      int version = 0;
      bool errorOccurred;

      if (!string.IsNullOrEmpty(localVersion))
      {
        version = int.Parse(localVersion);
      }

      Logger.Instance.Debug("Retrieving medications page: page={0}, pageSize={1}", pageNumber, pageSize);

      ServiceResponse response = await GetMedicationsPage(pageNumber, pageSize, version);
      if (response.Successful)
      {
        // _version now holds the version the server reported with page 0, and a match means the
        // cache is current.
        if (version != _version)
        {
          errorOccurred = false;

          Logger.Instance.Debug("Received medications page (count={0}): page={1}, pageSize={2}", _medicationPage.Count, pageNumber, pageSize);
          MedicationManager.Instance.RemoveMedicationCache();
          Medications = new List<Medication>(_medicationPage);

          // A full page means more may follow. With 2,500 items the pages hold 1000, 1000 and 500,
          // and the loop stops after the third; with exactly 2,000 it asks for a third page that
          // holds 0 items.
          while (_medicationPage.Count == pageSize)
          {
            pageNumber++;
            Logger.Instance.Debug("Retrieving medications page: page={0}, pageSize={1}", pageNumber, pageSize);
            ServiceResponse innerResponse = await GetMedicationsPage(pageNumber, pageSize, version);

            if (innerResponse.Successful)
            {
              Medications.AddRange(_medicationPage);
              Logger.Instance.Debug("Received medications page (count={0}): page={1}, pageSize={2}", _medicationPage.Count, pageNumber, pageSize);
            }
            else
            {
              errorOccurred = true;
              Logger.Instance.Error("Aborting medication sync.");
              break;
            }
          }

          // The version is saved only after every page has arrived, so after an aborted sync the
          // stored value still differs and the next sync downloads again.
          if (!errorOccurred)
          {
            Logger.Instance.Debug("Caching medications: count={0}", Medications.Count);
            MedicationManager.Instance.AddMedications(Medications);

            Logger.Instance.Info("Caching medication list version: {0}", _version.ToString());
            prefs.SetMedicationListVersion(_version.ToString());
          }
        }
        else
        {
          Logger.Instance.Info("Medication list up to date: version={0}", _version.ToString());
        }
      }
    }

    private async Task<ServiceResponse> GetMedicationsPage(int pageNumber, int pageSize, int version)
    {
      User user;
      LookupService service;
      ServiceResponse response;

      try
      {
        user = User.Instance;
        service = new LookupService(user.UserName, user.Password);

        var resp = await service.Medications(pageNumber, pageSize, version);

        if (resp.Successful)
        {
          _pageNumber = resp.PageNumber;
          _pageSize = resp.PageSize;
          _version = resp.Version;
          _medicationPage = resp.Medications;
        }

        response = resp;
      }
      catch (Exception exc)
      {
        Logger.Instance.Error(exc, "GetMedicationsPage failed");
        // Exceptions become an unsuccessful response, so callers need only check Successful.
        response = new LookupMedicationResponse() {Successful = false};
      }

      return response;
    }
  }
}
