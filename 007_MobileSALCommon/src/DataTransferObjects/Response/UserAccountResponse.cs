/*
 * Account response with the login, plan info, the user's full name, encrypted user and patient
 * ids, the ActiveVisists list of visits and the account's patients.
 */
using System.Collections.Generic;
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class UserAccountResponse : ServiceResponse
    {
        public Login Login { get; set; }        
        public PlanInfo PlanInfo { get; set; }
        public string UserFullName { get; set; }
        public string UserIdEncrypted { get; set; }
        public string PatientIdEncrypted { get; set; }
        public List<PatientVisit> ActiveVisists { get; set; }
        public List<Patient> Patients { get; set; }
    }
}
