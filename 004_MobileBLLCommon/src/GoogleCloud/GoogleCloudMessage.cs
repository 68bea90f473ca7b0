/*
 * Stores and reads the device's cloud-messaging registration id as one SystemConfiguration entry
 * under a fixed key. The class holds no state of its own; each call creates a new
 * SystemConfiguration.
 */
using Mobile.DAL.Common;

namespace Mobile.BLL.Common.GoogleCloud
{
    public class GoogleCloudMessage
    {
        private const string DeviceRegistrationIdKey = "GCM_Registration_Id";

        public GoogleCloudMessage ()
        {
        }

        public bool IsDeviceRegistered() 
        {
            var registrationId = GetDeviceRegistrationId();

            // A null, empty or whitespace-only stored value all count as not registered.
            if (string.IsNullOrWhiteSpace(registrationId))
                return false;
            else
                return true;
        }

        public string GetDeviceRegistrationId()
        {
            var sysConfig = new SystemConfiguration();
            return sysConfig.Get (DeviceRegistrationIdKey);
        }

        public void SetDeviceRegistration(string registrationId)
        {
            var sysConfig = new SystemConfiguration();
            sysConfig.Set(DeviceRegistrationIdKey, registrationId);
        }
    }
}
