/*
 * Event data for OnLocalVideoStarted, carrying the video sink id returned by the SDK.
 */
using System;

namespace DORVINIX.Mobile.Core
{
    public class StartLocalVideoEventArgs : EventArgs
    {
        readonly string _sinkId;

        public StartLocalVideoEventArgs (string sinkId)
        {
            _sinkId = sinkId;
        }

        public string SinkId { get { return _sinkId; } }
    }
}
