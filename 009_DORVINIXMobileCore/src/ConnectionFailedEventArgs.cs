/*
 * Error args for a failed Connect, raised through OnConnectionFailed.
 */
using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class ConnectionFailedEventArgs : VideoPlatformErrorEventArgs
    {
        public ConnectionFailedEventArgs(ALError error)
            : base (error)
        {
        }
    }
}
