/*
 * Maps the "VisitImages" array into VisitImage objects. MapList returns an empty list when the
 * array is missing or null. Otherwise it produces one entry per element, with null for a null
 * element.
 */
using System.Collections.Generic;
using System.Linq;
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class VisitImageMapper : ResponseMapperBase
    {
        public static List<VisitImage> MapList(JObject o)
        {
            var visitImages = new List<VisitImage>();
            var visitImageTokens = GetArrayFromJToken(o["VisitImages"]);

            if (IsJTokenNull(visitImageTokens))
            {
                return visitImages;
            }

            visitImages.AddRange(visitImageTokens.Select(Map));

            return visitImages;
        }

        public static VisitImage Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            // A missing ImageId gives 0 and a missing CreatedDate gives default(DateTime), which
            // equals DateTime.MinValue. Image must be a JSON string if it is present.
            return new VisitImage
                   {
                       ImageId = GetLongFromJToken(t["ImageId"], 0),
                       Image = GetStringFromJToken(t["Image"]),
                       CreatedDate = GetDateFromJToken(t["CreatedDate"],default(System.DateTime))
                   };
        }
    }
}
