/*
 * Event data for OnVideoCaptureDeviceNames; Devices is the SDK array as passed and may be null.
 */
using System;

using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class VideoCaptureDeviceNamesEventArgs : EventArgs
    {
        readonly ALDevice[] _devices;

        public VideoCaptureDeviceNamesEventArgs(ALDevice[] devices)
        {
            _devices = devices;
        }

        public ALDevice[] Devices { get { return _devices; } }
    }
}
