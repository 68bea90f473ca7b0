/*
 * Immutable event data for a remote user connecting, with one MultipleConnections flag fixed at
 * construction.
 */
using System;

using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class RemoteUserConnectedEventArgs : EventArgs
    {
        readonly bool _multipleConnections;

        public RemoteUserConnectedEventArgs(bool multipleConnections)
        {
            _multipleConnections = multipleConnections;
        }

        public bool MultipleConnections { get { return _multipleConnections; } }
    }
}
