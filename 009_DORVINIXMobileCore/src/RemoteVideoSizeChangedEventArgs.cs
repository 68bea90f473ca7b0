/*
 * Immutable event data holding a remote video's new width and height exactly as given, with no
 * range or sign check.
 */
using System;

using AddLive;

namespace DORVINIX.Mobile.Core
{
    public class RemoteVideoSizeChangedEventArgs : EventArgs
    {
        readonly int _width;
        readonly int _height;

        public RemoteVideoSizeChangedEventArgs(int width, int height)
        {
            _width = width;
            _height = height;
        }

        public int Width { get { return _width; } }

        public int Height { get { return _height; } }
    }
}
