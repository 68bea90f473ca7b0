/*
 * Event data holding an initialization error code and message, both set by the constructor yet
 * publicly writable.
 */
using System;

namespace DORVINIX.Mobile.Core
{
    public class PlatformInitErrorEventArgs : EventArgs
    {
        public PlatformInitErrorEventArgs(int code, string msg)
        {
            ErrCode = code;
            ErrMessage = msg;
        }

        public int ErrCode { get; set; }

        public string ErrMessage { get; set; }
    }
}
