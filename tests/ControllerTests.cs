using JALNOREL.Utility.Domain;
using Xunit;

namespace JALNOREL.Log.Client.Tests
{
    /// <summary>
    /// What the controller tests share: the stand-in, the messages a test published, and the
    /// check that an add or a change succeeded.
    /// </summary>
    public abstract class ControllerTests
    {
        protected readonly LogServerFixture server;
        protected readonly List<(string Topic, object Payload)> published = new();
        protected static readonly DateTime Now = DateTime.Now;

        protected ControllerTests(LogServerFixture server)
        {
            this.server = server;
        }

        protected static int Added(EntityDto result)
        {
            Assert.True(result.OperationStatus && result.Id > 0, result.Msg);
            return result.Id.Value;
        }

        protected static void AddedAll(params EntityDto[] results)
        {
            Assert.All(results, r => Added(r));
        }
    }
}
