/*
 * Gives the rest of the app a singleton entry point to the medication cache, forwarding reads,
 * clears and bulk adds to LocalStorage. Each method catches any exception from storage, logs it
 * and does not rethrow.
 */
using System;
using System.Collections.Generic;
using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;

namespace Mobile.DAL.Common
{
	public class MedicationManager
	{
		private static readonly object SyncRoot = new object();
		private static volatile MedicationManager _instance;

		private MedicationManager()
		{
		}

		public static MedicationManager Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (SyncRoot)
					{
						if (_instance == null)
							_instance = new MedicationManager();
					}
				}

				return _instance;
			}
		}

		/// <summary>
		/// On failure the list returned is the empty one created up front, so callers can't tell a
		/// failed read from an empty cache.
		/// </summary>
		public List<Medication> GetMedicationList()
		{
			var medications = new List<Medication>();

			try
			{
				Logger.Instance.Debug("Retrieving cached medication list.");

                var localStorage = LocalStorage.Instance;

                medications = localStorage.GetMedicationList();
			}
			catch (Exception e)
			{
				Logger.Instance.Error(e, "Failed retrieving cached medication list.");
			}

			return medications;
		}

		public void RemoveMedicationCache()
		{
			try
			{
				Logger.Instance.Debug("Removing cached medication list.");
                
                var localStorage = LocalStorage.Instance;

				localStorage.RemoveMedicationCache();

                Logger.Instance.Debug("Done removing cached medication list.");
			}
			catch (Exception e)
			{
				Logger.Instance.Error(e, "Failed to remove cached medication list.");
			}
		}

		/// <summary>
		/// No debug logging here; LocalStorage skips null or empty lists before touching the
		/// database.
		/// </summary>
		public void AddMedications(List<Medication> meds)
		{
			try
			{
                var localStorage = LocalStorage.Instance;

                localStorage.AddMedications(meds);
			}
			catch (Exception e)
			{
				Logger.Instance.Error(e, "Failed to cache medication list.");
			}
		}
	}
}
