/*
 * Immutable event data for a media issue: the media type it affects and the IssueStarted flag,
 * both fixed at construction.
 */
using System;

namespace DORVINIX.Mobile.Core
{
    public class MediaIssueEventArgs : EventArgs
    {
        readonly string _mediaType;
        readonly bool _issueStarted;

        public MediaIssueEventArgs(string mediaType, bool issueStarted)
        {
            _issueStarted = issueStarted;
            _mediaType = mediaType;
        }

        public bool IssueStarted { get { return _issueStarted; } }

        public string MediaType { get { return _mediaType; } }
    }
}
