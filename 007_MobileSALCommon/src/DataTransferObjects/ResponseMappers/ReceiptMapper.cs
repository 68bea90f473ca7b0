/*
 * Builds a Receipt from a JSON token: patient visit ids and address, a Pdf byte array, the EvleMex
 * address, phone and tax id, then doctor, visit date, payment and diagnosis fields. A missing
 * token is logged at info level and the method returns null.
 */
using System;
using Newtonsoft.Json.Linq;
using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
	public class ReceiptMapper : ResponseMapperBase
	{
		public ReceiptMapper()
		{
		}

		public static Receipt Map(JToken t)
		{
			if (IsJTokenNull(t))
			{
				Logger.Instance.Info("There is no Primary found.");
				return null;
			}

			// PatientVisitID gets 0L as its default argument, whereas the other mappers pass
			// long.MinValue for ids; VisitDate gets DateTime.MinValue and PaymentAmount gets 0f.
			return new Receipt
			{
				PatientVisitID = GetLongFromJToken(t["PatientVisitID"], 0L),
				PatientVisitIdEncrypted = GetStringFromJToken(t["PatientVisitIdEncrypted"]),
				PatientName = GetStringFromJToken(t["PatientName"]),
				PatientStreet = GetStringFromJToken(t["PatientStreet"]),
				PatientCity = GetStringFromJToken(t["PatientCity"]),
				PatientState = GetStringFromJToken(t["PatientState"]),
				PatientZipCode = GetStringFromJToken(t["PatientZipCode"]),

				Pdf = GetByteAryFromJToken(t["Pdf"]),
				EvleMexStreet = GetStringFromJToken(t["EvleMexStreet"]),
				EvleMexCity = GetStringFromJToken(t["EvleMexCity"]),
				EvleMexZipCode = GetStringFromJToken(t["EvleMexZipCode"]),
				EvleMexState = GetStringFromJToken(t["EvleMexState"]),
				EvleMexPhone = GetStringFromJToken(t["EvleMexPhone"]),
				TaxIdNumber = GetStringFromJToken(t["TaxIdNumber"]),

				DoctorName = GetStringFromJToken(t["DoctorName"]),
                DoctorNPI = GetStringFromJToken(t["DoctorNPI"]),
                VisitDate = GetDateFromJToken(t["VisitDate"], DateTime.MinValue),
				PaymentAmount = GetFloatFromJToken(t["PaymentAmount"], 0f),
				Icd9Code = GetStringFromJToken(t["Icd9Code"]),
				Diagnosis = GetStringFromJToken(t["Diagnosis"])
			};
		}
	}
}
