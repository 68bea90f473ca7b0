/*
 * Lists notification kinds; None comes first, so it is the default value.
 */
namespace Mobile.Android
{
    public enum NotificationType
    {
        None,
        DoctoryIsReady,
        ViewDischarge
    }
}
