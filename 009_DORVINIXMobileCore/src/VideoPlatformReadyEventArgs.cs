/*
 * Event data for OnVideoPlatformReady; VideoService builds its init result with all three
 * arguments set to true.
 */
using System;

using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class VideoPlatformReadyEventArgs : EventArgs
    {
        readonly ALInitResult _initResult;

        public VideoPlatformReadyEventArgs(ALInitResult result)
        {
            _initResult = result;
        }

        public ALInitResult InitResult { get { return _initResult; } }
    }
}
