using System.Text;
using Newtonsoft.Json;

namespace Mobile.Util.Common
{
    /// <summary>
    /// Turns session state into bytes and back (UTF-8 JSON). A null value is stored as an empty
    /// array, and null or empty bytes give default(T).
    /// </summary>
    public static class SerializeUtil<T>
    {
        public static byte[] Serialize(T value)
        {
            if (value == null)
            {
                return new byte[0];
            }

            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
        }

        public static T Deserialize(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return default(T);
            }

            return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(bytes));
        }
    }
}
