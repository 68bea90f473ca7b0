/*
 * Builds a VideoProvider from the "VideoProvider" object of a response by copying its ApiKey,
 * SessionId, Token and VideoMemberKey strings. A missing or null object yields null.
 */
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class VideoProviderMapper : ResponseMapperBase
    {
        public static VideoProvider Map(JObject o)
        {
            var t = o["VideoProvider"];

            // Because t is typed as JToken, this call resolves to the JToken overload, which does
            // the null check and the field mapping.
            return Map(t);
        }

        public static VideoProvider Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            return new VideoProvider
                       {
                           ApiKey = GetStringFromJToken(t["ApiKey"]),
                           SessionId = GetStringFromJToken(t["SessionId"]),
                           Token = GetStringFromJToken(t["Token"]),
                           VideoMemberKey=GetStringFromJToken(t["VideoMemberKey"])
                       };
        }
    }
}
