/*
 * Immutable event data for a media connection-type change, holding the scope id, media type and
 * connection type strings as given. Nothing is checked or converted, so any of them may be null.
 */
using System;

namespace DORVINIX.Mobile.Core
{
    public class MediaConnTypeChangedEventArgs : EventArgs
    {
        readonly string _scopeId;
        readonly string _mediaType;
        readonly string _connectionType;

        public MediaConnTypeChangedEventArgs(string scopeId, string mediaType, string connectionType)
        {
            _scopeId = scopeId;
            _mediaType = mediaType;
            _connectionType = connectionType;
        }

        public string ScopeId { get { return _scopeId; } }

        public string MediaType { get { return _mediaType; } }

        public string ConnectionType { get { return _connectionType; } }
    }
}
