/*
 * Checks the dependency-injection wiring that AddLogClient sets up. One test builds a provider
 * through the fixture and resolves every class that derives directly from LogBaseRestClient,
 * checking that each has a RestTemplate and the configured key. The other shows that a
 * configuration without the log API URL is rejected before any provider exists.
 */
using System.Reflection;
using JALNOREL.Log.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Spring.Rest.Client;
using Xunit;

namespace JALNOREL.Log.Client.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void AddLogClient_RegistersEveryClientWithTemplateAndKey()
        {
            using var provider = LogServerFixture.Register("http://127.0.0.1:5999", "key-1");
            using var scope = provider.CreateScope();

            // Only direct subclasses are checked, since BaseType is compared exactly, so a client
            // deriving from another client is not counted.
            var clientTypes = typeof(LogBaseRestClient).Assembly.GetTypes()
                .Where(t => t.BaseType == typeof(LogBaseRestClient)).ToList();
            Assert.True(clientTypes.Count >= 54);
            var httpClient = typeof(LogBaseRestClient).GetProperty("HttpClient", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!;
            foreach (var type in clientTypes)
            {
                var client = (LogBaseRestClient)scope.ServiceProvider.GetRequiredService(type);
                Assert.IsType<RestTemplate>(httpClient.GetValue(client));
                Assert.Equal("key-1", client.APIAuthKey);
            }
        }

        [Fact]
        public void AddLogClient_WithoutBaseAddress_IsRefused()
        {
            var config = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["ProjectSetting:APIAuthKey"] = "key-1",
            }).Build();

            // The exception names the missing configuration key as its ParamName.
            var ex = Assert.Throws<ArgumentNullException>(() => new ServiceCollection().AddLogClient(config));
            Assert.Equal("ProjectSetting:LogAPIURL", ex.ParamName);
        }
    }
}
