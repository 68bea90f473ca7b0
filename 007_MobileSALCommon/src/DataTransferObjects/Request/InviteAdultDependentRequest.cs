/*
 * Pairs an email address with the encrypted patient id of the adult dependent to invite.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
	public class InviteAdultDependentRequest
	{
		public InviteAdultDependentRequest()
		{
		}

		public string EmailAddress { get; set; }

		public string PatientIdEncrypted { get; set; }
	}
}
