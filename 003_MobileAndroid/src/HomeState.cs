/*
 * Lists lifecycle-style states; None comes first, so it is the default value.
 */
namespace Mobile.Android
{
    public enum HomeState
    {
        None,
        Created,
        Destroyed,
        Started,
        Resumed,
        Paused,
        Stopped
    }
}
