/*
 * Abstract service base that wraps the user name and password passed to its constructor in an
 * AuthorizationToken. The token is built once and stored in a read-only protected field for
 * subclasses to use.
 */
using Mobile.SAL.Common.DataTransferObjects.Request;
using RestSharp;

namespace Mobile.SAL.Common.REST
{
    public abstract class AAuthenticateService : AService
    {
        protected readonly AuthorizationToken AuthToken;

        protected AAuthenticateService(string userName, string password)
        {
            AuthToken = new AuthorizationToken()
                {
                    UserName = userName,
                    Password = password
                };
        }
    }
}
