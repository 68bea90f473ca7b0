/*
 * Declares the delegate types that subscribers use for session-level events: connection loss,
 * media connection-type changes, media issues, statistics and remote stream state changes. Some
 * carry the SDK event wrapped in AddLiveServiceEventArgs; the others carry this library's own
 * MediaIssueEventArgs or MediaConnTypeChangedEventArgs.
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
    public delegate void ConnectionLostEventHandler (object sender, AddLiveServiceEventArgs<ALConnectionLostEvent> e);
    public delegate void MediaConnTypeChangedEventHandler (object sender, AddLiveServiceEventArgs<ALMediaConnTypeChangedEvent> e);
    /// <summary>
    /// Unlike the delegate above, this one takes the scope, media type and connection type as plain
    /// strings in MediaConnTypeChangedEventArgs instead of the wrapped SDK event.
    /// </summary>
    public delegate void MediaConnectionChangedEventHandler (object sender, MediaConnTypeChangedEventArgs e);
	public delegate void MediaIssueConnectionFrozenEventHandler (object sender, MediaIssueEventArgs e);
    public delegate void MediaIssueCpuLoadHighEventHandler (object sender, MediaIssueEventArgs e);
    public delegate void MediaIssueEventHandler (object sender, AddLiveServiceEventArgs<ALMediaIssueEvent> e);
    public delegate void MediaIssueLowBandwidthEventHandler (object sender, MediaIssueEventArgs e);
    public delegate void MediaIssueNetworkProblemEventHandler (object sender, MediaIssueEventArgs e);
    public delegate void MediaStatsEventHandler (object sender, AddLiveServiceEventArgs<ALMediaStatsEvent> e);
    public delegate void MediaStreamEventHandler (object sender, AddLiveServiceEventArgs<ALUserStateChangedEvent> e);
}
