/*
 * Error args raised through OnNetworkTestFailed, carrying the test's ALError unchanged.
 */
using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class NetworkTestFailedEventArgs : VideoPlatformErrorEventArgs
    {
        public NetworkTestFailedEventArgs(ALError error)
            : base(error)
        {
        }
    }
}
