/*
 * Declares the event handler signatures for the core library's video events, each taking the
 * sender and a typed event-args object. Message, user-state and frame-size handlers receive
 * AddLive event types wrapped in the generic AddLiveServiceEventArgs.
 */
namespace DORVINIX.Mobile.Core
{
	public delegate void MessageEventHandler (object sender, AddLiveServiceEventArgs<AddLive.ALMessageEvent> e);
	public delegate void NetworkTestCompleteEventHandler (object sender, NetworkTestCompleteEventArgs e);
	/// <summary>
	/// Network test, platform init and session connection failures all take
	/// VideoPlatformErrorEventArgs, so one method with that signature can be attached to any of the
	/// three.
	/// </summary>
	public delegate void NetworkTestFailedEventHandler (object sender, VideoPlatformErrorEventArgs e);
	public delegate void PlatformInitFailedEventHandler (object sender, VideoPlatformErrorEventArgs e);
	public delegate void PlatformReadyEventHandler (object sender, PlatformReadyEventArgs e);
	public delegate void RemoteUserConnectedEventHandler (object sender, RemoteUserConnectedEventArgs e);
	public delegate void RemoteVideoSizeChangedEventHandler (object sender, RemoteVideoSizeChangedEventArgs e);
	public delegate void SessionConnectionFailedEventHandler (object sender, VideoPlatformErrorEventArgs e);
	public delegate void SessionDisconnectedEventHandler (object sender, SessionDisconnectedEventArgs e);
	public delegate void UserEventEventHandler (object sender, AddLiveServiceEventArgs<AddLive.ALUserStateChangedEvent> e);
	public delegate void VideoFrameSizeChangedEventHandler (object sender, AddLiveServiceEventArgs<AddLive.ALVideoFrameSizeChangedEvent> e);
}
