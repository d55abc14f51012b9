// Stand-in for Spring.NET's REST client (Spring.Rest): the hook that runs before each request and
// may set its headers, and the request factory that holds the timeout.
using System.Collections.Generic;

namespace Spring.Http.Client.Interceptor
{
    public interface IClientHttpRequestContext
    {
        IDictionary<string, string> Headers { get; }
    }

    public interface IClientHttpRequestBeforeInterceptor
    {
        void BeforeExecute(IClientHttpRequestContext request);
    }
}

namespace Spring.Http.Client
{
    public class WebClientHttpRequestFactory
    {
        /// <summary>
        /// Request timeout in milliseconds.
        /// </summary>
        public int Timeout { get; set; } = 100000;
    }
}
