/*
 * Shared readers that the response mappers use to pull typed values out of JSON tokens. Each
 * reader first calls IsJTokenNull, which treats both a missing token and an explicit JSON null as
 * absent. It then checks the token's JTokenType and throws InvalidCastException on a mismatch
 * before it casts. When a value is absent, the reader returns null, a default supplied by the
 * caller, or, in the one-argument GetBoolFromJToken, throws. The overload a mapper picks therefore
 * decides whether a field is optional.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class ResponseMapperBase
    {
        /// <summary>
        /// Indexing a JObject with a missing key returns C# null, while "key": null returns a
        /// JValue of type Null. Both cases count as absent here.
        /// </summary>
        protected static bool IsJTokenNull(JToken token)
        {
            if ((token == null) || (token.Type == JTokenType.Null))
            {
                return true;
            }
            return false;
        }

        protected static string GetStringFromJToken(JToken token)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }
            // Only JSON strings pass this check, so a number such as 42 is rejected rather than
            // turned into "42".
            if (token.Type != JTokenType.String)
            {
                throw new InvalidCastException("Cannot cast token as a string");
            }
            return (string) token;
        }

        /// <summary>
        /// Strict variant for required flags: a missing or null token throws instead of falling
        /// back to a default.
        /// </summary>
        protected static bool GetBoolFromJToken(JToken token)
        {
            if (IsJTokenNull(token))
            {
                throw new InvalidCastException("Cannot cast a null token as a bool");
            }

            if (token.Type != JTokenType.Boolean)
            {
                throw new InvalidCastException("Cannot cast token as a bool");
            }
            return (bool) token;
        }

        protected static bool GetBoolFromJToken(JToken token, bool defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }

            if (token.Type != JTokenType.Boolean)
            {
                throw new InvalidCastException("Cannot cast token as a bool");
            }
            return (bool)token;
        }

        /// <summary>
        /// Returns null when the token is absent, so callers can tell a missing flag apart from an
        /// explicit false.
        /// </summary>
        protected static bool? GetBoolFromJTokenNullable(JToken token)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }

            if (token.Type != JTokenType.Boolean)
            {
                throw new InvalidCastException("Cannot cast token as a bool");
            }
            return (bool) token;
        }

        protected static short GetShortFromJToken(JToken token, short defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }

            // Only JSON integers pass this check, so a value written as 3.0 is parsed as Float and
            // rejected even though it is whole.
            if (token.Type != JTokenType.Integer)
            {
                throw new InvalidCastException("Cannot cast token as a short");
            }
            // The cast goes through a checked conversion, so an integer outside -32768..32767,
            // such as 40000, throws OverflowException.
            return (short)token;
        }

        protected static long GetLongFromJToken(JToken token, long defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }

            // As with short, a decimal literal such as 7.0 is rejected here even though its value
            // is whole.
            if (token.Type != JTokenType.Integer)
            {
                throw new InvalidCastException("Cannot cast token as a long");
            }
            return (long)token;
        }

        protected static long? GetLongFromJTokenNullable(JToken token)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }

            if (token.Type != JTokenType.Integer)
            {
                throw new InvalidCastException("Cannot cast token as a long");
            }
            return (long)token;
        }


        protected static int GetIntFromJToken(JToken token, int defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }

            if (token.Type != JTokenType.Integer)
            {
                throw new InvalidCastException("Cannot cast token as a int");
            }
            // Integers outside the int range, such as 3000000000, throw OverflowException on this
            // cast.
            return (int) token;
        }

        /// <summary>
        /// JTokenType.Float and Integer pass, so a whole amount written as 5 is read as 5.0.
        /// </summary>
        protected static float GetFloatFromJToken(JToken token, float defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }

            if (token.Type != JTokenType.Float && token.Type != JTokenType.Integer)
            {
                throw new InvalidCastException("Cannot cast token as a float");
            }
            // Narrowing to float loses precision, so 19.99 comes back as the nearest float,
            // slightly below 19.99.
            return (float)token;
        }

        protected static DateTime GetDateFromJToken(JToken token, DateTime defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return defaultValue;
            }

            // Only tokens that the JSON reader already typed as Date pass this check. A date that
            // stayed a plain JSON string throws.
            if (token.Type != JTokenType.Date)
            {
                throw new InvalidCastException("Cannot cast token as a date");
            }
            return (DateTime)token;
        }

        protected static DateTime? GetDateFromJTokenNullable(JToken token, DateTime? defaultValue)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }
            if (token.Type != JTokenType.Date)
            {
                throw new InvalidCastException("Cannot cast token as a date");
            }
            return (DateTime?)token;
        }

        /// <summary>
        /// Returns null rather than an empty array when the token is absent. Each MapList method
        /// checks for that null before it iterates.
        /// </summary>
        protected static JArray GetArrayFromJToken(JToken token)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }
            if (token.Type != JTokenType.Array)
            {
                throw new InvalidCastException("Cannot cast token as an array");
            }
            return (JArray)token;
        }

        protected static byte[] GetByteAryFromJToken(JToken token)
        {
            if (IsJTokenNull(token))
            {
                return null;
            }
            if (token.Type != JTokenType.Bytes && token.Type != JTokenType.String)
            {
                throw new InvalidCastException("Cannot cast token as a byte[]");
            }
            // The token's text is decoded as base64, so "AQID" gives the bytes 1, 2, 3. Text that
            // is not valid base64 throws FormatException.
            return Convert.FromBase64String(token.ToString());
        }
    }
}
