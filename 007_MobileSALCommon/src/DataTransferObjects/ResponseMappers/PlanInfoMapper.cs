/*
 * Reads the "PlanInfo" object of a response into a PlanInfo. When that key is missing or holds
 * JSON null, it logs an info message and returns null instead of throwing. Copay accepts integer
 * or decimal JSON and falls back to 0. The organization name and logo path fall back to null.
 */
using Mobile.VELTALOR.Common;
using Mobile.Util.Common.Logging;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class PlanInfoMapper : ResponseMapperBase
    {
        public static PlanInfo Map(JObject o)
        {
            var t = o["PlanInfo"];

            if (IsJTokenNull(t))
            {
                Logger.Instance.Info("There is no PlanInfo found.");
                return null;
            }

            return new PlanInfo
                       {
                           Copay = GetFloatFromJToken(t["Copay"], 0),
                           OrganizationName = GetStringFromJToken(t["OrganizationName"]),
                           OrganizationLogoPath = GetStringFromJToken(t["OrganizationLogoPath"])
                       };
        }
    }
}
