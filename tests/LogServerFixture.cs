using System.Net.Http.Json;
using System.Reflection;
using DotNetCore.CAP;
using LogServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace JALNOREL.Log.Client.Tests
{
    /// <summary>
    /// The log service stand-in on a loopback port, and clients registered against it by AddLogClient.
    /// </summary>
    public class LogServerFixture : IDisposable
    {
        public const string Key = "test-key";
        private readonly WebApplication server;

        public LogServerFixture()
        {
            server = LogServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--APIAuthKey", Key });
            server.StartAsync().GetAwaiter().GetResult();
            Url = server.Urls.First();
            Services = Register(Url, Key);
        }

        public string Url { get; }

        public ServiceProvider Services { get; }

        public static ServiceProvider Register(string url, string key)
        {
            var config = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["ProjectSetting:LogAPIURL"] = url,
                ["ProjectSetting:APIAuthKey"] = key,
            }).Build();
            return new ServiceCollection().AddLogClient(config).BuildServiceProvider();
        }

        public T Client<T>()
        {
            return Services.CreateScope().ServiceProvider.GetRequiredService<T>();
        }

        /// <summary>
        /// A CAP publisher as a caller hands it in: it records each message and, as the broker
        /// does, hands it on to the stand-in.
        /// </summary>
        public ICapPublisher Publisher(List<(string Topic, object Payload)> published)
        {
            var publisher = DispatchProxy.Create<ICapPublisher, RecordingPublisher>();
            var recorder = (RecordingPublisher)(object)publisher;
            recorder.Published = published;
            recorder.Url = Url;
            return publisher;
        }

        public void Dispose()
        {
            Services.Dispose();
            server.StopAsync().GetAwaiter().GetResult();
        }

        public class RecordingPublisher : DispatchProxy
        {
            private static readonly HttpClient http = new();

            public List<(string Topic, object Payload)> Published { get; set; }

            public string Url { get; set; }

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Published.Add(((string)args[0], args[1]));
                var request = new HttpRequestMessage(HttpMethod.Post, $"{Url}/cap/{args[0]}") { Content = JsonContent.Create(args[1], args[1].GetType()) };
                request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Key)));
                http.Send(request).EnsureSuccessStatusCode();
                return method.ReturnType == typeof(Task) ? Task.CompletedTask : null;
            }
        }
    }

    [CollectionDefinition("LogServer")]
    public class LogServerCollection : ICollectionFixture<LogServerFixture>
    {
    }
}
