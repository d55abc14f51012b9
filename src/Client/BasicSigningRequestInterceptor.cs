/*
 * Sets each outgoing request's Authorization header to "Basic " plus the constructor's key, fixed
 * at construction, and Accept to JSON, replacing any earlier values.
 */
using Spring.Http.Client.Interceptor;

namespace JALNOREL.Log.Client
{
    public class BasicSigningRequestInterceptor : IClientHttpRequestBeforeInterceptor
    {
        private string authorizationHeaderValue;
        public BasicSigningRequestInterceptor(string AuthKey)
        {
            authorizationHeaderValue = "Basic " + AuthKey;
        }

        public void BeforeExecute(IClientHttpRequestContext request)
        {
            request.Headers["Authorization"] = authorizationHeaderValue;
            request.Headers["Accept"] = "application/json";
        }
    }
}
