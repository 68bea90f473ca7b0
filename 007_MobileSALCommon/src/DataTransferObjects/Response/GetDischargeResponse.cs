/*
 * Response that bundles one Discharge, its release note, one pharmacy and a list of reference
 * documents on top of ServiceResponse.
 */
using System.Collections.Generic;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    using Mobile.VELTALOR.Common;

    public class GetDischargeResponse : ServiceResponse
    {
        public Discharge Discharge { get; set; }
        public ReleaseNote DischargeReleaseNote { get; set; }
        public Pharmacy Pharmacy { get; set; }
        public List<ReferenceDocument> ReferenceMaterials { get; set; }
    }
}
