/*
 * Thin wrapper over RestSharp that sends one HTTP request per call and returns the raw response
 * body text, leaving status handling and JSON parsing to callers. Each public verb method forwards
 * to Execute or ExecuteAsync, which build a new RestClient for the given url and add HTTP basic
 * authentication when an AuthorizationToken is supplied. The synchronous path logs non-200 status
 * codes but still returns the body; the asynchronous path completes its task with the body
 * whatever the status.
 */
using System;
using System.Threading.Tasks;
using Mobile.SAL.Common.DataTransferObjects.Request;
using Mobile.Util.Common.Logging;
using RestSharp;
using RestSharp.Authenticators;

namespace Mobile.SAL.Common.REST
{
    internal class RESTProvider
    {


        public string Delete(string url, string body, AuthorizationToken authorizationToken)
        {
            return Execute(Method.DELETE, url, body, authorizationToken);
        }

        public Task<string> DeleteAsync(string url, string body, AuthorizationToken authorizationToken)
        {
            return ExecuteAsync(Method.DELETE, url, body, authorizationToken);
        }
        /// <summary>
        /// Sends the request without credentials.
        /// </summary>
        public Task<string> GetAsync(string url)
        {
            return ExecuteAsync(Method.GET, url, null, null);
        }

        public string Get(string url, AuthorizationToken authorizationToken)
        {
            return Execute(Method.GET, url, null, authorizationToken);
        }

        public Task<string> GetAsync(string url, AuthorizationToken authorizationToken)
        {
            return ExecuteAsync(Method.GET, url, null, authorizationToken);
        }
        

        public string Post(string url, string body, AuthorizationToken authorizationToken)
        {
            return Execute(Method.POST, url, body, authorizationToken);
        }

        public Task<string> PostAsync(string url, string body = null, AuthorizationToken authorizationToken = null, bool validateLogin = true)
        {
            return ExecuteAsync(Method.POST, url, body, authorizationToken, validateLogin);
        }


        /// <summary>
        /// A non-OK status is only logged as a warning; the body is returned either way, so callers
        /// decide what the reply means.
        /// </summary>
        private string Execute(Method method, string url, string body, AuthorizationToken authorizationToken, bool logRequest = true)
        {
            var client = new RestClient(url);        

            var request = new RestRequest(method);
            if (method == Method.POST || method == Method.PUT)
            {
                request.AddParameter("application/json", body, ParameterType.RequestBody);
            }

            if (authorizationToken != null)
            {
                // Because the client is created per call, credentials set here apply to this
                // request only.
                client.Authenticator = new HttpBasicAuthenticator(authorizationToken.UserName, authorizationToken.Password);
            }

            if (logRequest)
            {
                Logger.Instance.Debug("Calling service: {0}\nWith data: {1}", url, body);
            }

            IRestResponse response = client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Logger.Instance.Warn("Service call to {0} returned a {1} status code.", url, (int)response.StatusCode);
            }

            return response.Content;
        }

        /// <summary>
        /// Adapts RestSharp's callback-based ExecuteAsync to a Task through a TaskCompletionSource
        /// whose result is the response content. The catch covers only errors raised while building
        /// and starting the request; the callback always sets the result from response.Content.
        /// </summary>
        private static Task<string> ExecuteAsync(Method method, string url, string body, AuthorizationToken authorizationToken, bool logRequest = true)
        {
            try
            {
                var client = new RestClient(url);

                var request = new RestRequest(method);
                // Unlike Execute, this path also attaches a body to DELETE requests, and a null or
                // empty body adds no parameter at all.
                if (!String.IsNullOrEmpty(body))
                {
                    if (method == Method.POST || method == Method.PUT || method == Method.DELETE)
                    {
                        request.AddParameter("application/json", body, ParameterType.RequestBody);
                    }
                }

                if (authorizationToken != null)
                {
                    client.Authenticator = new HttpBasicAuthenticator(authorizationToken.UserName, authorizationToken.Password);
                }

                if (logRequest)
                {
                    Logger.Instance.Debug("Calling service: {0}\nWith data: {1}", url, body);
                }

                var tcs = new TaskCompletionSource<string>();
                // The returned task finishes only when RestSharp invokes this callback.
                client.ExecuteAsync(request, response => { tcs.SetResult(response.Content); });
                return tcs.Task;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex, "Error calling service at: {0}", url);
                throw;
            }
        }
    }
}
