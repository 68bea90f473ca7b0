/*
 * Error is the first member, value 0, so it is the default value of this enum.
 */
namespace Mobile.Util.Common.Validation
{
    public enum ValidationMessageType
    {
        Error,
        Warning,
        Info,
        Success
    }
}
