/*
 * Immutable event data for a session disconnect, with a WillReconnect flag fixed at construction.
 */
using System;

using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class SessionDisconnectedEventArgs : EventArgs
    {
        readonly bool _willReconnect;

        public SessionDisconnectedEventArgs(bool willReconnect)
        {
            _willReconnect = willReconnect;
        }

        public bool WillReconnect { get { return _willReconnect; } }
    }
}
