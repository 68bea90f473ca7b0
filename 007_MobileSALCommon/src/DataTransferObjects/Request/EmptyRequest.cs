/*
 * Request body whose only content is a Login holding the caller's credentials.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class EmptyRequest
    {
        public EmptyRequest()
        {

        }
        public Login Login { get; set; }
    }
}
