/*
 * Tests the shared rules of LogBaseRestClient, through a small subclass and through the registered
 * clients. These rules are the path built from optional segments, the per-call timeout, signing
 * with the configured key, how service and client types differ on failure, and the argument checks
 * in the static publish methods. Each test gets the shared LogServer fixture, which provides a
 * live server URL, resolved clients and a recording publisher.
 */
using JALNOREL.Log.Client.Clients;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using Microsoft.Extensions.DependencyInjection;
using Spring.Http.Client;
using Spring.Rest.Client;
using Xunit;

namespace JALNOREL.Log.Client.Tests
{
    /// <summary>
    /// The rules the clients rest on: how a path is built, the timeout, the signed header, what each
    /// flavour of client does when the call fails, and the checks before a CAP publish.
    /// </summary>
    [Collection("LogServer")]
    public class RuleTests
    {
        private readonly LogServerFixture server;

        public RuleTests(LogServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Exposes the protected Method and HttpClient so that the path and timeout rules can be
        /// checked without sending any request.
        /// </summary>
        private class PathClient : LogBaseRestClient
        {
            protected override string Controller => "AssetLog";

            public string Path(string action = "", int? timeoutSeconds = null) => Method(action, timeoutSeconds);

            public RestTemplate Template => HttpClient;
        }

        private static PathClient NewPathClient() => new() { HttpClient = new RestTemplate("http://127.0.0.1:1"), APIAuthKey = "k" };

        [Fact]
        public void Method_JoinsTheSegmentsThatAreSet()
        {
            var client = NewPathClient();
            Assert.Equal("AssetLog", client.Path());
            Assert.Equal("AssetLog/Add", client.Path("Add"));

            // A blank version is skipped like an empty one. The segments that are set join with
            // slashes in the order component, version, prefix, controller, action: with log, v1
            // and api, the action Add gives log/v1/api/AssetLog/Add.
            client.ComponentName = "log";
            client.Version = " ";
            client.ControllerPrix = "api";
            Assert.Equal("log/api/AssetLog/GetList?id={id}", client.Path("GetList?id={id}"));
            client.Version = "v1";
            Assert.Equal("log/v1/api/AssetLog/Add", client.Path("Add"));
        }

        [Fact]
        public void Method_ReplacesTheFactoryOnlyForAPositiveTimeout()
        {
            var client = NewPathClient();
            var original = client.Template.RequestFactory;
            // A timeout of zero, or no timeout at all, leaves the original request factory in
            // place.
            client.Path("Add", 0);
            client.Path("Add");
            Assert.Same(original, client.Template.RequestFactory);

            // A positive timeout installs a factory whose Timeout is in milliseconds, so 30
            // becomes 30000. A later call without a timeout keeps that factory rather than
            // restoring the original one.
            client.Path("Add", 30);
            Assert.Equal(30000, client.Template.RequestFactory.Timeout);
            client.Path("Add");
            Assert.Equal(30000, client.Template.RequestFactory.Timeout);
        }

        [Fact]
        public void Requests_AreSignedWithTheKey_AndAWrongKeyIsRefused()
        {
            using var wrong = LogServerFixture.Register(server.Url, "other-key");
            var search = new AssetLogSearchDto { Page = 1, Size = 1 };

            Assert.True(server.Client<AssetLogClient>().GetList(search).OperationStatus);
            // On the 401, the client type throws RestClientException, while the service type
            // returns a result whose OperationStatus is false.
            var refused = Assert.Throws<RestClientException>(() => wrong.CreateScope().ServiceProvider.GetRequiredService<AssetLogClient>().GetList(search));
            Assert.Contains("401", refused.Message);
            Assert.False(wrong.CreateScope().ServiceProvider.GetRequiredService<AssetLogClientService>().GetList("", 0, 1, 1).OperationStatus);
        }

        [Fact]
        public void Failures_ServiceReturnsMsg_ClientThrows()
        {
            using var unreachable = LogServerFixture.Register("http://127.0.0.1:1", "k");
            var scope = unreachable.CreateScope().ServiceProvider;
            var add = new SupplierFinanceLogAddPostDto { SupplierId = 1 };

            // Service types catch the connection failure and return a message plus a single detail
            // that names the unreachable address. The older-shaped DTOs from Get and GetNew carry
            // the message in Msg, whereas the client type throws.
            var added = scope.GetRequiredService<SupplierFinanceLogService>().Add(add);
            Assert.False(added.OperationStatus);
            Assert.False(string.IsNullOrEmpty(added.Msg));
            Assert.Contains("127.0.0.1:1", Assert.Single(added.MsgDetails));
            Assert.False(string.IsNullOrEmpty(Assert.IsType<StaffWageLogDto_Old>(scope.GetRequiredService<StaffWageLogService>().Get(1)).Msg));
            Assert.False(string.IsNullOrEmpty(Assert.IsType<SiteMessageDto_Old>(scope.GetRequiredService<SiteMessageService>().GetNew(new SiteMessageGetNewPostDto())).Msg));
            Assert.Throws<RestClientException>(() => scope.GetRequiredService<SupplierFinanceLogClient>().Add(add));
        }

        [Fact]
        public void CapMethods_CheckTheirArgumentsBeforePublishing()
        {
            var published = new List<(string Topic, object Payload)>();
            var publisher = server.Publisher(published);

            // A null publisher, a null payload or a payload that fails validation each throws
            // before publishing. Several failures come back in one message joined by semicolons,
            // and nothing reaches the recorder.
            Assert.Throws<Exception>(() => OrderTrackClient.Add(null, new OrderTrackAddPostDto()));
            Assert.Throws<Exception>(() => CustomerInfoLogClient.BatchAdd(publisher, null));
            var invalid = Assert.Throws<Exception>(() => JdSoOrderSyncLogClient.LogFailedRetried(publisher, new JdSoOrderSyncLogFailedRetriedPostDto { JdSoOrderSyncLogId = 1 }));
            Assert.Equal("SyncUser:同步人不能为空", invalid.Message);
            var many = Assert.Throws<Exception>(() => PortalErrorLogClient.Add(publisher, new PortalErrorLogAddPostDto { Function = "f" }));
            Assert.Equal(2, many.Message.Split(';').Length);
            Assert.Empty(published);
        }
    }
}
