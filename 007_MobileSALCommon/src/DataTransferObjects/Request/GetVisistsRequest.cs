/*
 * Filters a visit lookup by a list of integer status codes, which stays null until set.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class GetVisistsRequest
    {
        public GetVisistsRequest()
        {
        }

        public List<int> VisitStatuses { get; set; }
    }
}
