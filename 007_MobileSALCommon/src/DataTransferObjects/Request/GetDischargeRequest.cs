/*
 * Asks for the discharge of one visit, named by its encrypted id.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class GetDischargeRequest
    {
        public GetDischargeRequest()
        {

        }

        public String PatientVisitIdEncrypted { get; set; }
    }
}
