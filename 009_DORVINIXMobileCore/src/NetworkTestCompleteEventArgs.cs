/*
 * Immutable event data carrying the network quality result that onNetworkTest passes to
 * OnNetworkTestComplete.
 */
using System;

using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class NetworkTestCompleteEventArgs : EventArgs
    {
        readonly NetworkQuality _quality;

        public NetworkTestCompleteEventArgs(NetworkQuality quality)
        {
            _quality = quality;
        }

        public NetworkQuality Quality { get { return _quality; } }
    }
}
