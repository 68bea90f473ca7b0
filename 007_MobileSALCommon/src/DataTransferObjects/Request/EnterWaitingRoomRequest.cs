/*
 * Sent to place a visit in the waiting room, with the device's notification type and token, its
 * video platform version and three flags for video, microphone and speaker support.
 */
using System;

namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class EnterWaitingRoomRequest
    {
        public EnterWaitingRoomRequest()
        {

        }

        public String PatientVisitIdEncrypted { get; set; }
        public String NotificationDeviceType { get; set; }
        public String NotificationToken { get; set; }
        public String VideoPlatformVersion { get; set; }
        public bool IsDeviceVideoCapable { get; set; }
        public bool IsDeviceMicrophoneCapable { get; set; }
        public bool IsDeviceSpeakerCapable { get; set; }
    }
}
