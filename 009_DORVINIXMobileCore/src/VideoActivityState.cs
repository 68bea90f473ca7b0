/*
 * Holds the mutable connection and publishing state of a video session for one user.
 */
using Android.App;
using Android.OS;
using Android.Text;
using Android.Content;
using Android.Widget;
using Android.Hardware;
using Android.Graphics;

using AddLive;
using Java.Nio;
using DORVINIX.Mobile.Core;
using Mobile.Util.Common.Logging;

namespace DORVINIX.Mobile.Core
{
    public class VideoActivityState
    {
        public VideoActivityState()
        {
        }

        /// <summary>
        /// Copies all six properties, so the new object is an independent snapshot; state must not
        /// be null.
        /// </summary>
        public VideoActivityState(VideoActivityState state)
        {
            UserId = state.UserId;
            IsInitialized = state.IsInitialized;
            IsConnected = state.IsConnected;

            IsVideoPublished = state.IsVideoPublished;
            IsAudioPublished = state.IsAudioPublished;

            ScopeId = state.ScopeId;
        }

        #region Properties

        public long UserId { get; set; }
        public bool IsInitialized { get; set; }
        public bool IsConnected { get; set; }
        public bool IsVideoPublished { get; set; }
        public bool IsAudioPublished { get; set; }
        public string ScopeId { get; set; }

        #endregion Properties

        #region Public methods
        /// <summary>
        /// Clears the connected flag, both publishing flags and the scope id, and leaves UserId and
        /// IsInitialized untouched. ScopeId becomes an empty string rather than null.
        /// </summary>
        public void Reset()
        {
            IsConnected = false;
            IsVideoPublished = false;
            IsAudioPublished = false;
            ScopeId = string.Empty;
        }
        #endregion Public methods
    }
}
