// Stand-in for Spring.NET's REST client (Spring.Rest), which no registry here serves: a template
// that sends GET and POST requests through System.Net.Http against a base address, fills {name}
// placeholders by position, runs the interceptors before each request, and reads the reply through
// its message converters. A failed connection, a timeout or a non-success status is thrown as
// RestClientException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Spring.Http.Client;
using Spring.Http.Client.Interceptor;
using Spring.Http.Converters;

namespace Spring.Rest.Client
{
    public class RestClientException : Exception
    {
        public RestClientException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }

    public class RestTemplate
    {
        private static readonly HttpClient client = new HttpClient { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
        private readonly Uri baseAddress;

        public RestTemplate(string baseAddress)
        {
            this.baseAddress = new Uri(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/");
        }

        public IList<IHttpMessageConverter> MessageConverters { get; set; } = new List<IHttpMessageConverter>();

        public IList<IClientHttpRequestBeforeInterceptor> RequestInterceptors { get; } = new List<IClientHttpRequestBeforeInterceptor>();

        public WebClientHttpRequestFactory RequestFactory { get; set; } = new WebClientHttpRequestFactory();

        public T GetForObject<T>(string url, params object[] uriVariables)
        {
            return Execute<T>(HttpMethod.Get, url, null, uriVariables);
        }

        public T PostForObject<T>(string url, object request, params object[] uriVariables)
        {
            return Execute<T>(HttpMethod.Post, url, request, uriVariables);
        }

        private T Execute<T>(HttpMethod method, string url, object body, object[] uriVariables)
        {
            var uri = new Uri(baseAddress, Expand(url, uriVariables));
            // Only the first registered converter is used, both to write the body and to read the
            // reply. Spring.Rest instead chooses among its converters one that can write or read
            // the given type and media type.
            var converter = MessageConverters.FirstOrDefault()
                ?? throw new RestClientException("No message converter is registered");
            using var request = new HttpRequestMessage(method, uri);
            if (body != null)
            {
                request.Content = converter.Write(body);
            }

            var context = new RequestContext();
            foreach (var interceptor in RequestInterceptors)
            {
                interceptor.BeforeExecute(context);
            }
            foreach (var header in context.Headers)
            {
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            using var timeout = new CancellationTokenSource(RequestFactory.Timeout);
            HttpResponseMessage response;
            try
            {
                response = client.Send(request, timeout.Token);
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is OperationCanceledException)
            {
                throw new RestClientException($"{method} request for \"{uri}\" failed: {ex.Message}", ex);
            }

            using (response)
            {
                // Any non-success status throws a plain RestClientException in this stub. In
                // Spring.Rest, the default error handler throws HttpClientErrorException or
                // HttpServerErrorException, which are subtypes of RestClientException.
                if (!response.IsSuccessStatusCode)
                {
                    throw new RestClientException($"{method} request for \"{uri}\" resulted in {(int)response.StatusCode} - {response.ReasonPhrase}");
                }
                using var stream = response.Content.ReadAsStream();
                return (T)converter.Read(typeof(T), stream);
            }
        }

        private static string Expand(string url, object[] uriVariables)
        {
            var index = 0;
            return Regex.Replace(url, @"\{[^{}]*\}", match =>
            {
                var value = index < uriVariables.Length ? uriVariables[index++] : null;
                return Uri.EscapeDataString(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty);
            });
        }

        private class RequestContext : IClientHttpRequestContext
        {
            public IDictionary<string, string> Headers { get; } = new Dictionary<string, string>();
        }
    }
}
