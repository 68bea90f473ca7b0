/*
 * Lists six video states; INIT is first, so default(VideoState) is INIT.
 */
namespace DORVINIX.Mobile.Core
{
	public enum VideoState
	{
		INIT,
		DISCONNECTED,
		CONNECTED,
		ONHOLD,
		PAUSED,
		LOST_CONNECTION,
	}
}
