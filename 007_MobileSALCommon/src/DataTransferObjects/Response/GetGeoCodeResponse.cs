/*
 * Response that holds a single GeoLocation on top of ServiceResponse.
 */
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class GetGeoCodeResponse : ServiceResponse
    {
        public GeoLocation GeoLocation { get; set; }
    }
}
