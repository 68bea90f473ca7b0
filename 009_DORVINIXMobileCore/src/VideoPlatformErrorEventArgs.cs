/*
 * Base event data for errors, holding the ALError as given; the connect and network-test failure
 * args derive from it.
 */
using System;

using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class VideoPlatformErrorEventArgs : EventArgs
    {
        readonly ALError _error;

        public VideoPlatformErrorEventArgs(ALError error)
        {
            _error = error;
        }

        public ALError Error { get { return _error; } }
    }
}
