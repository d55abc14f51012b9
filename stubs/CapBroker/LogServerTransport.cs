// Stand-in for a CAP message broker: no CAP transport package is served here. This transport
// hands each published message, its topic and its JSON body, straight to the log service
// stand-in (POST {LogAPIURL}/cap/{topic}, signed like the clients' requests), which stores it as
// the topic's consumer would. It carries nothing back to subscribers.
using System.Net.Http.Headers;
using System.Text;
using DotNetCore.CAP;
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Transport;
using Microsoft.Extensions.DependencyInjection;

namespace CapBroker
{
    public static class CapOptionsExtensions
    {
        public static CapOptions UseLogServerBroker(this CapOptions options, string logApiUrl, string apiAuthKey)
        {
            options.RegisterExtension(new LogServerBrokerExtension(logApiUrl, apiAuthKey));
            return options;
        }
    }

    public class LogServerBrokerExtension : ICapOptionsExtension
    {
        private readonly string logApiUrl;
        private readonly string apiAuthKey;

        public LogServerBrokerExtension(string logApiUrl, string apiAuthKey)
        {
            this.logApiUrl = logApiUrl;
            this.apiAuthKey = apiAuthKey;
        }

        public void AddServices(IServiceCollection services)
        {
            services.AddSingleton(new CapMessageQueueMakerService("LogServerBroker"));
            services.AddSingleton<ITransport>(new LogServerTransport(logApiUrl, apiAuthKey));
            services.AddSingleton<IConsumerClientFactory, NoConsumerClientFactory>();
        }
    }

    /// <summary>
    /// The broker stand-in delivers to the log service only, so it has no consumers to create.
    /// </summary>
    public class NoConsumerClientFactory : IConsumerClientFactory
    {
        public Task<IConsumerClient> CreateAsync(string groupName, byte groupConcurrent)
        {
            throw new NotSupportedException("The log service broker stand-in has no subscribers.");
        }
    }

    public class LogServerTransport : ITransport
    {
        private static readonly HttpClient http = new();
        private readonly string logApiUrl;
        private readonly string authorization;

        public LogServerTransport(string logApiUrl, string apiAuthKey)
        {
            this.logApiUrl = logApiUrl.TrimEnd('/');
            authorization = Convert.ToBase64String(Encoding.UTF8.GetBytes(apiAuthKey ?? string.Empty));
        }

        public BrokerAddress BrokerAddress => new("LogServerBroker", logApiUrl);

        public async Task<OperateResult> SendAsync(TransportMessage message)
        {
            try
            {
                using var request = new HttpRequestMessage(HttpMethod.Post, $"{logApiUrl}/cap/{Uri.EscapeDataString(message.GetName())}")
                {
                    Content = new ByteArrayContent(message.Body.ToArray()),
                };
                request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", authorization);
                using var response = await http.SendAsync(request);
                response.EnsureSuccessStatusCode();
                return OperateResult.Success;
            }
            catch (Exception ex)
            {
                return OperateResult.Failed(ex);
            }
        }
    }
}
