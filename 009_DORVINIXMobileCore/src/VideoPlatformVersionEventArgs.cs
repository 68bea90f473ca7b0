/*
 * Event data for OnVideoPlatformVersion, carrying the version string from a successful version
 * lookup.
 */
using System;

using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class VideoPlatformVersionEventArgs : EventArgs
    {
        readonly string _version;

        public VideoPlatformVersionEventArgs(string version)
        {
            _version = version;
        }

        public string Version { get { return _version; } }
    }
}
