/*
 * Carries a patient's address, email, gender and phone numbers, with the encrypted patient and
 * user ids that say whose contact details change.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class UpdateContactInfoRequest
    {
        public UpdateContactInfoRequest()
        {

        }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        /// <summary>
        /// The three id properties are nullable, so null can stand for an address or phone that has
        /// no id yet; PatientContactMapper instead passes long.MinValue as the default for these
        /// ids.
        /// </summary>
        public long? AddressId { get; set; }

        public string City { get; set; }

        public string EmailAddress { get; set; }

        public string Gender { get; set; }

        public string HomePhone { get; set; }

        public long? HomePhoneId { get; set; }

        public string MobilePhone{ get; set; }

        public long? MobilePhoneId{ get; set; }

        public string PatientIdEncrypted { get; set; }

        public string State{ get; set; }

        public string UserIdEncrypted{ get; set; }

        public string ZipCode { get; set; }
    }
}
