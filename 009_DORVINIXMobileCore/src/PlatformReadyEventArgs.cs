/*
 * Immutable event data describing a ready platform: its version string and which inputs work.
 * HasCamera is derived rather than stored and is true when either camera flag is set; for example,
 * front false and rear true gives true.
 */
using System;

using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class PlatformReadyEventArgs : EventArgs
    {
        readonly bool _frontCamera;
        readonly bool _rearCamera;
        readonly bool _micFunctional;
        readonly string _version;

        public PlatformReadyEventArgs(string version, bool frontCamera, bool rearCamera, bool micFunctional)
        {
            _version = version;
            _frontCamera = frontCamera;
            _rearCamera = rearCamera;
            _micFunctional = micFunctional;
        }

        public string Version { get { return _version; } }

        public bool FrontCamera { get { return _frontCamera; } }

        public bool RearCamera { get { return _rearCamera; } }

        public bool HasCamera { get { return _frontCamera || _rearCamera; } }

        public bool MicFunctional { get { return _micFunctional; } }
    }
}
