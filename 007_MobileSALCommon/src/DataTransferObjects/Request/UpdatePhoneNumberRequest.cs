/*
 * Changes the phone number stored against a visit named by its encrypted id.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class UpdatePhoneNumberRequest
    {
        public UpdatePhoneNumberRequest()
        {

        }

        public String PatientVisitIdEncrypted { get; set; }
        public String PhoneNumber { get; set; }

    }
}
