/*
 * Starts the log service in process on a loopback address, then builds a container of log clients
 * that call it, through AddLogClient and two in-memory settings. xUnit creates one instance for
 * the LogServer collection and shares it with every test class in that collection. Client<T>
 * resolves each client from a new scope. Publisher hands out an ICapPublisher proxy that records
 * each call into the caller's list and sends it to the service through LogServerTransport with the
 * same key, waiting for the result. Dispose releases the container before stopping the server.
 */
using System.Reflection;
using System.Text.Json;
using CapBroker;
using DotNetCore.CAP;
using DotNetCore.CAP.Messages;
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
            // Port 0 lets the operating system pick a free port. The real address can only be read
            // from Urls once the start has finished.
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
        /// A CAP publisher as a caller hands it in: it records each message and hands it on to the
        /// log service stand-in through the broker stand-in's transport, as CAP would.
        /// </summary>
        public ICapPublisher Publisher(List<(string Topic, object Payload)> published)
        {
            // DispatchProxy.Create returns an instance of RecordingPublisher, so the cast lets the
            // list and URL be set on the proxy itself.
            var publisher = DispatchProxy.Create<ICapPublisher, RecordingPublisher>();
            var recorder = (RecordingPublisher)publisher;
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
            public List<(string Topic, object Payload)> Published { get; set; }

            public string Url { get; set; }

            protected override object Invoke(MethodInfo method, object[] args)
            {
                // Whatever method is called, the first argument is taken as the topic and the
                // second as the payload. The message is recorded before it is sent, and a failed
                // send fails the test.
                Published.Add(((string)args[0], args[1]));
                var message = new TransportMessage(new Dictionary<string, string> { [Headers.MessageName] = (string)args[0] },
                    JsonSerializer.SerializeToUtf8Bytes(args[1], args[1].GetType()));
                var sent = new LogServerTransport(Url, Key).SendAsync(message).GetAwaiter().GetResult();
                Assert.True(sent.Succeeded, sent.Exception?.Message);
                // Methods that return Task get a completed task, and all other methods get null.
                return method.ReturnType == typeof(Task) ? Task.CompletedTask : null;
            }
        }
    }

    [CollectionDefinition("LogServer")]
    public class LogServerCollection : ICollectionFixture<LogServerFixture>
    {
    }
}
