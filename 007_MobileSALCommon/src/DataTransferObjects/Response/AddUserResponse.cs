/*
 * Extends ServiceResponse with registration results: an email-invite flag, relationship type
 * names, the PatientRegistration that PatientRegistrationMapper produces, and plan info.
 */
using System.Collections.Generic;

using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
	public class AddUserResponse : ServiceResponse
    {
        public AddUserResponse()
        {
        }

		public bool IsEmailInvite { get; set; }

		public List<string> RelationshipTypes { get; set; }

		public PatientRegistration PatientRegistration { get; set; }

		public PlanInfo PlanInfo { get; set; }
    }
}
