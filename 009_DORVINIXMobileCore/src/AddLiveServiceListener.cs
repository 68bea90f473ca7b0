/*
 * Relays callbacks from the AddLive service adapter to .NET events. Each overridden callback logs
 * the incoming event, then, if anyone is subscribed, raises the matching event with this listener
 * as sender and the native event object wrapped in AddLiveServiceEventArgs. The only state kept is
 * the eight subscriber lists, which Dispose clears after base disposal. Once cleared, every later
 * callback still logs but raises nothing, since each raise is guarded by a null check.
 */
using System;
using AddLive;
using Android.Views;
using Java.Lang;
using Mobile.Util.Common.Logging;

namespace DORVINIX.Mobile.Core
{
    /// <summary>
    /// AddLive Service Listener
    /// </summary>
    public class AddLiveServiceListener : AddLiveServiceListenerAdapter
    {
        #region Events

        public event VideoFrameSizeChangedEventHandler OnVideoFrameSizeChangedEvent;
        public event ConnectionLostEventHandler OnConnectionLostEvent;
        public event UserEventEventHandler OnUserEventEvent;
        public event MediaStreamEventHandler OnMediaStreamEventEvent;
        public event MediaStatsEventHandler OnMediaStatsEvent;
        public event MessageEventHandler OnMessageEvent;
        public event MediaConnTypeChangedEventHandler OnMediaConnTypeChangedEvent;
        public event MediaIssueEventHandler OnMediaIssueEvent;

        #endregion

        /// <summary>
        /// Clearing the events drops references to all subscribers, so a disposed listener no
        /// longer keeps handler owners alive.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            OnVideoFrameSizeChangedEvent = null;
            OnConnectionLostEvent = null;
            OnUserEventEvent = null;
            OnMediaStreamEventEvent = null;
            OnMediaStatsEvent = null;
            OnMessageEvent = null;
            OnMediaConnTypeChangedEvent = null;
            OnMediaIssueEvent = null;
        }

        #region Service listener overrides

        public override void OnVideoFrameSizeChanged(ALVideoFrameSizeChangedEvent evt)
        {
            // Logging happens before the subscriber check, so frame size changes are recorded even
            // when nobody listens.
            Logger.Instance.Info("VideoFrameSizeChanged: {0} -> ({1}x{2})", evt.SinkId, evt.Width, evt.Height);
            if (OnVideoFrameSizeChangedEvent != null)
                OnVideoFrameSizeChangedEvent(this, new AddLiveServiceEventArgs<ALVideoFrameSizeChangedEvent>(evt));
        }

        public override void OnConnectionLost(ALConnectionLostEvent evt)
        {
            // Connection loss is logged at warning level with the error code and message joined
            // into one string.
            Logger.Instance.Warn("Connection lost -- code = " + evt.ErrCode + ": " + evt.ErrMessage);
            if (OnConnectionLostEvent != null)
                OnConnectionLostEvent(this, new AddLiveServiceEventArgs<ALConnectionLostEvent>(evt));
        }

        /// <summary>
        /// User events are logged through the event object's ToString, so the log detail depends on
        /// that type's formatting.
        /// </summary>
        public override void OnUserEvent(ALUserStateChangedEvent evt)
        {
            Logger.Instance.Info("User event: {0}", evt.ToString());
            if (OnUserEventEvent != null)
                OnUserEventEvent(this, new AddLiveServiceEventArgs<ALUserStateChangedEvent>(evt));
        }

        public override void OnMediaStreamEvent(ALUserStateChangedEvent evt)
        {
            Logger.Instance.Info("Media stream event: {0}", evt.ToString());
            if (OnMediaStreamEventEvent != null)
                OnMediaStreamEventEvent(this, new AddLiveServiceEventArgs<ALUserStateChangedEvent>(evt));
        }

        public override void OnMediaStats(ALMediaStatsEvent evt)
        {
            // Only the media type is logged here; the stats themselves reach subscribers through
            // the event args alone.
            Logger.Instance.Info("{0} media stats", evt.SafeMediaType);
            if (OnMediaStatsEvent != null)
                OnMediaStatsEvent(this, new AddLiveServiceEventArgs<ALMediaStatsEvent>(evt));
        }

        public override void OnMessage(ALMessageEvent evt)
        {
            // Logs at warning level without any payload, so the message content is visible only to
            // subscribers.
            Logger.Instance.Warn("Message event");
            if (OnMessageEvent != null)
                OnMessageEvent(this, new AddLiveServiceEventArgs<ALMessageEvent>(evt));
        }

        public override void OnMediaConnTypeChanged(ALMediaConnTypeChangedEvent evt)
        {
            // SafeMediaType is read once into a local and used only for the log line.
            string mediaType = evt.SafeMediaType;

            Logger.Instance.Info("Media connection type changed event: scopeId={0}, mediatType={1}, connectionType={2}",
                evt.ScopeId, mediaType, evt.ConnectionType);

            if (OnMediaConnTypeChangedEvent != null)
                OnMediaConnTypeChangedEvent(this, new AddLiveServiceEventArgs<ALMediaConnTypeChangedEvent>(evt));
        }

        public override void OnMediaIssue(ALMediaIssueEvent evt)
        {
            string mediaType = evt.SafeMediaType;

            // Logged at warning level with scope, user, start flag, issue type and message for
            // diagnosing media problems.
            Logger.Instance.Warn("Media issue event: scopeId={0}, mediaType={1}, userId={2}, isStarted={3}, issueType={4}, msg={5}",
                evt.ScopeId, mediaType, evt.UserId, evt.IsStarted, evt.IssueType, evt.Msg);

            if (OnMediaIssueEvent != null)
                OnMediaIssueEvent(this, new AddLiveServiceEventArgs<ALMediaIssueEvent>(evt));
        }

        #endregion
    }

    /// <summary>
    /// Generic carrier passing the native event object through unchanged; the readonly field is set
    /// once in the constructor.
    /// </summary>
    public class AddLiveServiceEventArgs<T> : EventArgs
    {
        readonly T _evt;

        public T Evt { get { return _evt; } }

        public AddLiveServiceEventArgs(T e)
        {
            _evt = e;
        }
    }
}
