/*
 * Maps the "ReferenceMaterials" array into ReferenceDocument objects, each with a label and a URL.
 * MapList returns an empty list when the array is missing or null, and otherwise calls Map once
 * per element. A null element maps to a null entry and is not removed.
 */
using System.Collections.Generic;
using System.Linq;
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class ReferenceDocumentMapper : ResponseMapperBase
    {
        public static List<ReferenceDocument> MapList(JObject o)
        {
            var referenceDocuments = new List<ReferenceDocument>();
            var referenceDocumentTokens = GetArrayFromJToken(o["ReferenceMaterials"]);

            if (IsJTokenNull(referenceDocumentTokens))
            {
                return referenceDocuments;
            }

            referenceDocuments.AddRange(referenceDocumentTokens.Select(Map));

            return referenceDocuments;
        }

        public static ReferenceDocument Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            // A missing or null Label or URL becomes null. A non-string value, such as a number,
            // throws InvalidCastException.
            return new ReferenceDocument
                   {
                       Label = GetStringFromJToken(t["Label"]),
                       URL = GetStringFromJToken(t["URL"])
                   };
        }
    }
}
