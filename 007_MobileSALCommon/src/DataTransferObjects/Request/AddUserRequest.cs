/*
 * Carries the data for registering a new user: agreement flags, CRM identifiers, the person's own
 * details, details of the primary member they relate to, login credentials, and the client device
 * and app versions.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class AddUserRequest
    {
        
		  public AddUserRequest()
        {
        }

		  public bool AgreeToTermsOfUse { get; set; }

        public bool AgreeToHipaa { get; set; }

        public string CrmAccountId { get; set; }

        public string CrmClassId { get; set; }

        public string CRMContactId { get; set; }

		  public DateTime DateOfBirth { get; set; }

        public long EmployerId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public long PlanId { get; set; }

		  public string Relation { get; set; }

		  public long RelationshipTypeId { get; set; }

        public string PrimaryFirstName { get; set; }

        public string PrimaryLastName { get; set; }

        /// <summary>
        /// Nullable, unlike DateOfBirth, so a request can leave out the primary's birth date
        /// instead of sending DateTime.MinValue.
        /// </summary>
        public DateTime? PrimaryDateOfBirth { get; set; }

        public string PrimaryCRMContactId { get; set; }

		  public string UserName { get; set; }

		  public string Password { get; set; }

		  public string ConfirmPassword { get; set; }

		  public string EmailAddress { get; set; }

		  public string DeviceType { get; set; }

		  public string OsVersion { get; set; }

		  public string AppVersion { get; set; }
	}
}
