/*
 * Adds no members, so it carries only the ServiceResponse status and messages.
 */
using Mobile.VELTALOR.Common;

namespace Mobile.SAL.Common.DataTransferObjects.Response
{
    public class UpdatePasswordResponse : ServiceResponse
    {
    }
}
