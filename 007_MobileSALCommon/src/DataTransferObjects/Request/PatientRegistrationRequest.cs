/*
 * Registration details for a patient: name, birth date, a registration code and a relationship
 * type id, plus the name and birth date of the primary person.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class PatientRegistrationRequest
    {
        public PatientRegistrationRequest()
        {

        }

        public DateTime         DateOfBirth                 { get; set; }
        public String           FirstName                   { get; set; }
        public String           LastName                    { get; set; }
        public String           RegistrationCode            { get; set; }
        public long             RelationshipTypeId          { get; set; }
        public String           PrimaryFirstName            { get; set; }
        public String           PrimaryLastName             { get; set; }
        /// <summary>
        /// Only the primary's birth date is nullable, so it can be left out, whereas the patient's
        /// own DateOfBirth is DateTime.MinValue when unset.
        /// </summary>
        public DateTime?        PrimaryDateOfBirth          { get; set; }
    }
}
