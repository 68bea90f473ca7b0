using System;
using System.Threading.Tasks;

using Newtonsoft.Json.Linq;

using Mobile.VELTALOR.Common;
using Mobile.SAL.Common.REST;
using Mobile.SAL.Common.DataTransferObjects.Response;
using Mobile.Util.Common.Logging;

namespace Mobile.SAL.Common.ServiceAccess
{
    /// <summary>
    /// Looks up latitude and longitude for a postal address; every outcome, including exceptions,
    /// is returned as a GetGeoCodeResponse with Successful set accordingly.
    /// </summary>
    public class LocationService : AService
    {
        #region Constructors

        public LocationService() : base()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Get Geo Code from the given location
        /// </summary>
        /// <param name="address">Address in the location</param>
        /// <param name="city">City in the location</param>
        /// <param name="state">State in the location</param>
        /// <param name="zip">Zip in the location</param>
        public async Task<GetGeoCodeResponse> GetGeoCode(String address, String city, String state, String zip)
        {
            // Build the URL to fetch the geo code of the location
            String url = ServiceConfiguration.GetGeoLocationByaddress(address, city, state, zip);
            RESTProvider rESTProvider = new RESTProvider();
            String response = await rESTProvider.GetAsync(url);
            // The URL is passed along only so that failures can be logged with the exact request
            // that produced them.
            return this.ValidateGetGeoCodeResponse(response, url);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Validate a response from the geocode service
        /// </summary>
        /// <param name="response">Response from the geocode service</param>
        /// <param name="url"> URL that calls the geo service</param>
        /// <returns>Geo code response object</returns>
        private GetGeoCodeResponse ValidateGetGeoCodeResponse(String response, String url)
        {
            GetGeoCodeResponse geoCodeResponse = new GetGeoCodeResponse();
            // The response starts as successful and is only downgraded by the checks below, so
            // each failed check adds its own message without clearing earlier ones.
            geoCodeResponse.Successful = true;
            try
            {
                // Remove New Line characters from the <response> as they are breaking the parsing logic
                response = response.Replace("\n", String.Empty);
                JObject responseJObject = JObject.Parse(response);
                // Read the JSON respose property "results"
                JArray resultsJArray = GetArrayFromJToken(responseJObject["results"]);
                // If the results has any elements
                if (resultsJArray.Count > 0)
                {
                    // Only the first result is used; any further matches for an ambiguous address
                    // are ignored.
                    JToken resultJToken = resultsJArray[0];
                    JToken geometryJToken = resultJToken["geometry"];
                    // If "geometry" section is not is null
                    if (!IsJTokenNull(geometryJToken))
                    {
                        JToken locationJToken = geometryJToken["location"];
                        // If "location" section is not is null
                        if (!IsJTokenNull(locationJToken))
                        {
                            // Read the latitude and longitude from "location" section
                            float latitude = GetFloatFromJToken(locationJToken["lat"]);
                            float longitude = GetFloatFromJToken(locationJToken["lng"]);
                            // If Latitude and Longitude are not null
                            if ((!IsJTokenNull(locationJToken["lat"])) && (!IsJTokenNull(locationJToken["lng"])))
                            {
                                // Build a GeoLocation object and assign it to the output response object
                                geoCodeResponse.GeoLocation = new GeoLocation { Latitude = latitude, Longitude = longitude };
                            }
                        }
                    }
                }

                // Check if geo code lookup was succesful
                String status = GetStringFromJToken(responseJObject["status"]);
                // A missing "status" property may leave status null, and ToLower would then throw
                // into the catch, so the response is reported as a parse failure rather than a
                // lookup failure.
                if (status.ToLower() != "ok")
                {
                    Logger.Instance.Error(@"Lookup of geocode failed for url: {0}", url);
                    geoCodeResponse.Successful = false;
                    geoCodeResponse.Messages.Add(new ResponseMessage() { Code = "geo_code_lookup_failed", IsError = true });
                }

                // If we do not have geo code in the response, mark the entire response invalide
                if (geoCodeResponse.GeoLocation == null)
                {
                    // This check runs independently of the status check, so a non-"ok" reply with
                    // no coordinates carries both error messages.
                    Logger.Instance.Error(@"Lookup of geocode failed to parse results for url: {0}", url);
                    geoCodeResponse.Successful = false;
                    geoCodeResponse.Messages.Add(new ResponseMessage() { Code = "geo_code_lookup_parse_results_failed", IsError = true });
                }
                return geoCodeResponse;
            }
            catch (Exception ex)
            {
                // Log the error message and return an invalid response object
                Logger.Instance.Error(ex, @"Failed to get geocode for url: {0}", url);
                // A fresh object replaces any partly filled response, so messages or a location
                // set before the exception are discarded.
                geoCodeResponse = new GetGeoCodeResponse { Successful = false };
                geoCodeResponse.AddMessage(ParseResponseException, null, true, null);
                return geoCodeResponse;
            }
        }
        #endregion
    }
}
