/*
 * Tests the log server's track and log endpoints from the client side. Each test writes records
 * through a typed client and, where one exists, its matching service client. Most tests also send
 * records through a static Add or BatchAdd that takes the publisher from
 * server.Publisher(published). That publisher collects each message in published, so a test can
 * check its topic before reading the record back by id. The order assertions show that records
 * come back in the order they were added, whichever path added them. Records under other ids are
 * written only to show that the filters leave them out.
 */
using JALNOREL.Log.Client.Clients;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using JALNOREL.Utility.Domain;
using Xunit;

namespace JALNOREL.Log.Client.Tests
{
    /// <summary>
    /// Order, waybill and warehouse track logs: added over HTTP and on the CAP bus, read back
    /// through each list their clients offer.
    /// </summary>
    [Collection("LogServer")]
    public class TrackControllerTests : ControllerTests
    {
        /// <summary>
        /// xUnit gives every test class in the LogServer collection the same LogServerFixture
        /// instance, so all tests here run against one shared server.
        /// </summary>
        public TrackControllerTests(LogServerFixture server) : base(server)
        {
        }

        [Fact]
        public void DepponMailNOTrack()
        {
            // The same client both writes and reads, while the service client writes the second
            // record. The list assertion then shows that writes from both paths land in one store.
            var client = server.Client<DepponMailNOTrackClient>();
            // The record for DepponMailNoId 2 is a decoy: it must not show up in the list for Id
            // 1. Only the Beijing record carries a Status, which the paging check below depends
            // on.
            AddedAll(client.Add(new DepponMailNOTrackLogAddPostDto { DepponMailNoId = 1, City = "Shanghai", Description = "got", Site = "s", AddTime = Now }),
                server.Client<DepponMailNOTrackService>().Add(new DepponMailNOTrackLogAddPostDto { DepponMailNoId = 1, City = "Beijing", Description = "signed", Site = "s", Status = DepponMailNoStatusDto.SIGNED, AddTime = Now }),
                client.Add(new DepponMailNOTrackLogAddPostDto { DepponMailNoId = 2, City = "Other", AddTime = Now }));

            // Results are filtered by Id and returned in insertion order, so the list is Shanghai,
            // then Beijing, and never the Other record.
            Assert.Equal(new[] { "Shanghai", "Beijing" }, client.GetList(new DepponMailNOTrackSearchDto { Id = 1, Page = 1, Size = 10 }).Content.Select(t => t.City));
            // The arguments read as id, page and size. Id 1 has two records, so page 2 of size 1
            // holds only the second one, Beijing, which was added with SIGNED.
            Assert.Equal(DepponMailNoStatusDto.SIGNED, Assert.Single(server.Client<DepponMailNOTrackService>().GetList(1, 2, 1).Content).Status);
        }

        [Fact]
        public void DepponOrderTrack()
        {
            AddedAll(server.Client<DepponOrderTrackClient>().Add(new DepponOrderTrackAddPostDto { DepponOrderId = 3, OPUser = "a", AddTime = Now }),
                server.Client<DepponOrderTrackService>().Add(new DepponOrderTrackAddPostDto { DepponOrderId = 3, OPUser = "b", AddTime = Now }),
                server.Client<DepponOrderTrackClient>().Add(new DepponOrderTrackAddPostDto { DepponOrderId = 4, OPUser = "other", AddTime = Now }));
            // No Add in this test uses a publisher except this static one, so published holds
            // exactly one message here. The record it carries must still reach the store, because
            // it appears third in the list below.
            DepponOrderTrackClient.Add(server.Publisher(published), new DepponOrderTrackAddPostDto { DepponOrderId = 3, OPUser = "bus", AddTime = Now });

            Assert.Equal("JALNOREL.Log.DepponOrderTrackAdd", Assert.Single(published).Topic);
            // The search sets no page or size and still returns all three records for order 3. The
            // order 4 record is left out.
            Assert.Equal(new[] { "a", "b", "bus" }, server.Client<DepponOrderTrackClient>().GetList(new DepponOrderTrackSearchDto { Id = 3 }).Content.Select(t => t.OPUser));
            // The count of 3 covers both client writes and the bus write, and excludes order 4.
            Assert.Equal(3, server.Client<DepponOrderTrackService>().GetList(3, 1, 10).Content.Count);
        }

        [Fact]
        public void JDMailNoTrack()
        {
            var client = server.Client<JDMailNoTrackClient>();
            // This test uses no bus path. Only the first record sets MailNo, which the last
            // assertion depends on.
            AddedAll(client.Add(new JDMailNoTrackAddPostDto { JDOrderId = 5, Title = "t1", Description = "d", OPUser = "a", OPTime = Now, MailNo = "JD1" }),
                server.Client<JDMailNoTrackService>().Add(new JDMailNoTrackAddPostDto { JDOrderId = 5, Title = "t3", OPUser = "c", OPTime = Now }),
                client.Add(new JDMailNoTrackAddPostDto { JDOrderId = 6, Title = "other", OPTime = Now }));
            // The batch holds one log, so the Data value of 1 below matches the number of logs
            // sent.
            var batch = client.BatchAdd(new JDMailNoTrackBatchAddPostDto { TrackLogs = new() { new() { JDOrderId = 5, Title = "t2", Description = "d", OPUser = "b", OPTime = Now } } });

            Assert.Equal(1, batch.Data);
            // t2 comes last even though its name sorts between the others, because the batch call
            // ran after both single adds. The list follows write order, not title.
            Assert.Equal(new[] { "t1", "t3", "t2" }, client.GetList(new JDMailNoTrackSearchDto { Id = 5, Page = 1, Size = 10 }).Content.Select(t => t.Title));
            // Content[0] is the earliest record for order 5, the one client.Add wrote with MailNo
            // JD1.
            Assert.Equal("JD1", server.Client<JDMailNoTrackService>().GetList(5, 1, 10).Content[0].MailNo);
        }

        [Fact]
        public void JDOrderTrack()
        {
            AddedAll(server.Client<JDOrderTrackClient>().Add(new JDOrderTrackAddPostDto { JDOrderId = 8, OPUser = "a", AddTime = Now }),
                server.Client<JDOrderTrackService>().Add(new JDOrderTrackAddPostDto { JDOrderId = 8, OPUser = "b", AddTime = Now }),
                server.Client<JDOrderTrackClient>().Add(new JDOrderTrackAddPostDto { JDOrderId = 9, OPUser = "other", AddTime = Now }));
            // One publisher sends both messages, so published records them in call order. That
            // order is what the topic assertion checks.
            var publisher = server.Publisher(published);
            JDOrderTrackClient.Add(publisher, new JDOrderTrackAddPostDto { JDOrderId = 8, OPUser = "bus", AddTime = Now });
            // The batch list here is named JdOrderTrackBatchAddLog, while the single add takes the
            // record itself. The topic check below shows each method publishes to its own topic.
            JDOrderTrackClient.BatchAdd(publisher, new JDOrderTrackBatchAddPostDto { JdOrderTrackBatchAddLog = new() { new() { JDOrderId = 8, OPUser = "bus2", AddTime = Now } } });

            Assert.Equal(new[] { "JALNOREL.Log.JDOrderTrackAdd", "JALNOREL.Log.JDOrderTrackBatchAdd" }, published.Select(p => p.Topic));
            // Four names for order 8: two from direct adds, then bus and bus2 from the two
            // publishes, in send order. The order 9 record is excluded.
            Assert.Equal(new[] { "a", "b", "bus", "bus2" }, server.Client<JDOrderTrackClient>().GetList(new JDOrderTrackSearchDto { Id = 8 }).Content.Select(t => t.OPUser));
            Assert.Equal(4, server.Client<JDOrderTrackService>().GetList(8, 1, 10).Content.Count);
        }

        [Fact]
        public void JdSoOrderSyncLog()
        {
            var client = server.Client<JdSoOrderSyncLogClient>();
            // The returned record's Id is needed later, both for the retry message and for the
            // lookup by id. This record is written with SyncResult Failed.
            var added = client.Add(new JdSoOrderSyncLogPostDto { JdDeptNo = "D1", JdWarehouseNo = "W1", JdSoOrderDeliveryNo = "S1", ErpDeliveryNo = "E1", SyncResult = JdSoOrderSyncResultDto.Failed, SyncUser = "a" });
            var publisher = server.Publisher(published);
            // This record goes under JdDeptNo D2, while the first used D1, so the D2 filter at the
            // end can pick out only this one.
            JdSoOrderSyncLogClient.Add(publisher, new JdSoOrderSyncLogPostDto { JdDeptNo = "D2", JdWarehouseNo = "W1", JdSoOrderDeliveryNo = "S2", ErpDeliveryNo = "E2", SyncUser = "bus" });
            // The retry message refers to the first record by its Id, not to a new record.
            JdSoOrderSyncLogClient.LogFailedRetried(publisher, new JdSoOrderSyncLogFailedRetriedPostDto { JdSoOrderSyncLogId = added.Id.Value, SyncUser = "retry", SyncTime = Now });

            Assert.Equal(new[] { "JALNOREL.Log.JdSoOrderSyncLogAdd", "JALNOREL.Log.JdSoOrderSyncLogFailedRetried" }, published.Select(p => p.Topic));
            // The record read by id now shows SyncUser retry instead of a. So the retry message
            // changes the existing record rather than adding a new one.
            Assert.Equal("retry", client.GetObjectById(added.Id.Value).Data.SyncUser);
            // This search pages through PagingInfo instead of Page and Size fields. The D2 filter
            // leaves one record, whose ErpDeliveryNo is E2.
            var list = client.GetList(new JdSoOrderSyncLogSearchDto { JdDeptNo = "D2", PagingInfo = new PagingInfoDto { PageIndex = 1, PageSize = 10 } });
            Assert.Equal("E2", Assert.Single(list.Content).ErpDeliveryNo);
        }

        [Fact]
        public void LogisticsSFMailNoTrack()
        {
            var client = server.Client<LogisticsSFMailNoTrackClient>();
            // Id 3 is written only as a decoy. The two batch calls below add b and c for id 2
            // after a.
            AddedAll(client.Add(new LogisticsSFMailNoTrackAddPostDto { LogisticsSFMailNoId = 2, City = "a", Description = "d", AddTime = Now }),
                server.Client<LogisticsSFMailNoTrackService>().Add(new LogisticsSFMailNoTrackAddPostDto { LogisticsSFMailNoId = 3, City = "z", AddTime = Now }));
            // Only b carries Status Signed. This makes it the one record the paged read below can
            // identify.
            client.Addbatch(new List<LogisticsSFMailNoTrackAddPostDto> { new() { LogisticsSFMailNoId = 2, City = "b", Description = "d", Status = SFMailNoStatusDto.Signed, AddTime = Now } });
            server.Client<LogisticsSFMailNoTrackService>().Addbatch(new List<LogisticsSFMailNoTrackAddPostDto> { new() { LogisticsSFMailNoId = 2, City = "c", AddTime = Now } });

            Assert.Equal(new[] { "a", "b", "c" }, client.GetList(new LogisticsSFMailNoTrackSearchDto { Id = 2 }).Content.Select(t => t.City));
            // Id 2 holds a, b and c in that order, so page 2 of size 1 is b, the Signed record.
            Assert.Equal(SFMailNoStatusDto.Signed, server.Client<LogisticsSFMailNoTrackService>().GetList(2, 2, 1).Content[0].Status);
        }

        [Fact]
        public void LogisticsSFOrderTrack()
        {
            AddedAll(server.Client<LogisticsSFOrderTrackClient>().Add(new LogisticsSFOrderTrackAddPostDto { LogisticsSFOrderId = 4, OPUser = "a", AddTime = Now }),
                server.Client<LogisticsSFOrderTrackService>().Add(new LogisticsSFOrderTrackAddPostDto { LogisticsSFOrderId = 4, OPUser = "b", AddTime = Now }),
                server.Client<LogisticsSFOrderTrackClient>().Add(new LogisticsSFOrderTrackAddPostDto { LogisticsSFOrderId = 5, OPUser = "other", AddTime = Now }));
            // The publisher is created inline because only one message is sent. Assert.Single then
            // requires that no other publish happened in this test.
            LogisticsSFOrderTrackClient.Add(server.Publisher(published), new LogisticsSFOrderTrackAddPostDto { LogisticsSFOrderId = 4, OPUser = "bus", AddTime = Now });

            Assert.Equal("JALNOREL.Log.SFOrderTrackAdd", Assert.Single(published).Topic);
            Assert.Equal(new[] { "a", "b", "bus" }, server.Client<LogisticsSFOrderTrackClient>().GetList(new LogisticsSFOrderTrackSearchDto { Id = 4 }).Content.Select(t => t.OPUser));
            Assert.Equal(3, server.Client<LogisticsSFOrderTrackService>().GetList(4, 1, 10).Content.Count);
        }

        [Fact]
        public void LogisticsYTOrderTrack()
        {
            // No service client is used in this test. Its client's GetList takes the same
            // positional id, page and size arguments as the service clients in other tests.
            var client = server.Client<LogisticsYTOrderTrackClient>();
            AddedAll(client.Add(new LogisticsYTOrderTrackAddPostDto { LogisticsYTOrderId = 6, OPUser = "a", AddTime = Now }),
                client.Add(new LogisticsYTOrderTrackAddPostDto { LogisticsYTOrderId = 7, OPUser = "other", AddTime = Now }));
            LogisticsYTOrderTrackClient.Add(server.Publisher(published), new LogisticsYTOrderTrackAddPostDto { LogisticsYTOrderId = 6, OPUser = "bus", AddTime = Now });

            Assert.Equal("JALNOREL.Log.YTOrderTrackAdd", Assert.Single(published).Topic);
            // Id 6 returns a from the direct add and bus from the publish. The id 7 record is
            // excluded.
            Assert.Equal(new[] { "a", "bus" }, client.GetList(6, 1, 10).Content.Select(t => t.OPUser));
        }

        [Fact]
        public void OrderRefundTrack()
        {
            // The service add goes to refund 10, so refund 9 has only the client write and the bus
            // write.
            AddedAll(server.Client<OrderRefundTrackClient>().Add(new OrderRefundTrackAddPostDto { OrderRefundId = 9, OPName = "a", Content = "c1", AddTime = Now }),
                server.Client<OrderRefundTrackService>().Add(new OrderRefundTrackAddPostDto { OrderRefundId = 10, OPName = "b", Content = "c2", AddTime = Now }));
            OrderRefundTrackClient.Add(server.Publisher(published), new OrderRefundTrackAddPostDto { OrderRefundId = 9, OPName = "bus", Content = "c3", AddTime = Now });

            Assert.Equal("JALNOREL.Log.OrderRefundTrackAdd", Assert.Single(published).Topic);
            // This list filters by OrderRefundId rather than Id. It returns a, then the bus
            // record.
            Assert.Equal(new[] { "a", "bus" }, server.Client<OrderRefundTrackClient>().GetList(new OrderRefundTrackSearchDto { OrderRefundId = 9 }).Content.Select(t => t.OPName));
            // Refund 10 holds only the service write, so Assert.Single passes and its Content is
            // c2.
            Assert.Equal("c2", Assert.Single(server.Client<OrderRefundTrackService>().GetList(10, 1, 10).Content).Content);
        }

        [Fact]
        public void OrderReturnTrack()
        {
            AddedAll(server.Client<OrderReturnTrackClient>().Add(new OrderReturnTrackAddPostDto { OrderRerurnId = 11, OPName = "a", Content = "c1", AddTime = Now }),
                server.Client<OrderReturnTrackService>().Add(new OrderReturnTrackAddPostDto { OrderRerurnId = 12, OPName = "b", Content = "c2", AddTime = Now }));
            // Unlike the refund test, the bus write targets the service's id, 12, so the service
            // list below sees it.
            OrderReturnTrackClient.Add(server.Publisher(published), new OrderReturnTrackAddPostDto { OrderRerurnId = 12, OPName = "bus", Content = "c3", AddTime = Now });

            Assert.Equal("JALNOREL.Log.OrderReturnTrackAdd", Assert.Single(published).Topic);
            // The field name OrderRerurnId is used as it stands, in both the post and search DTOs.
            // Id 11 has only the client write.
            Assert.Equal("a", Assert.Single(server.Client<OrderReturnTrackClient>().GetList(new OrderReturnTrackSearchDto { OrderRerurnId = 11 }).Content).OPName);
            Assert.Equal(new[] { "b", "bus" }, server.Client<OrderReturnTrackService>().GetList(12, 1, 10).Content.Select(t => t.OPName));
        }

        [Fact]
        public void OrderTrack()
        {
            var client = server.Client<OrderTrackClient>();
            // Only the first record sets Level Internal. The level filter below must return it
            // alone.
            AddedAll(client.Add(new OrderTrackAddPostDto { OrderInfoId = 13, OPUser = "a", Content = "c1", AddTime = Now, Level = LogLevelDto.Internal }),
                server.Client<OrderTrackService>().Add(new OrderTrackAddPostDto { OrderInfoId = 13, OPUser = "b", Content = "c2", AddTime = Now }));
            var publisher = server.Publisher(published);
            // The bus messages go to order 14, so the by-id lists for 13 and 14 each hold exactly
            // two records.
            OrderTrackClient.Add(publisher, new OrderTrackAddPostDto { OrderInfoId = 14, OPUser = "bus", Content = "c3", AddTime = Now });
            OrderTrackClient.BatchAdd(publisher, new OrderTrackBatchAddPostDto { OrderTrackLogs = new() { new() { OrderInfoId = 14, OPUser = "bus2", Content = "c4", AddTime = Now } } });

            Assert.Equal(new[] { "JALNOREL.Log.OrderTrackAdd", "JALNOREL.Log.OrderTrackBatchAdd" }, published.Select(p => p.Topic));
            Assert.Equal(new[] { "a", "b" }, client.GetList(new OrderTrackSearchDto { OrderInfoId = 13 }).Content.Select(t => t.OPUser));
            // Both filters apply here: order 13 and Internal leave only a.
            Assert.Equal("a", Assert.Single(client.GetListByLevel(new OrderTrackSearchDto { OrderInfoId = 13, Level = LogLevelDto.Internal }).Content).OPUser);
            Assert.Equal(new[] { "bus", "bus2" }, server.Client<OrderTrackService>().GetList(14, 1, 10).Content.Select(t => t.OPUser));
            // An empty search applies no filter. All four order track logs come back, 13's two and
            // 14's two, so the count fails if any other order track is present.
            Assert.Equal(4, server.Client<OrderTrackService>().GetListByLevel(new OrderTrackSearchDto()).Content.Count);
        }

        [Fact]
        public void PackagingPurchaseOrderLog()
        {
            var client = server.Client<PackagingPurchaseOrderLogClient>();
            // Only this record sets Level Internal. The publish below leaves Level unset.
            AddedAll(client.Add(new PackagingPurchaseOrderLogPostDto { PackagingPurchaseOrderId = 15, OPUser = "a", Content = "c", AddTime = Now, Level = LogLevelDto.Internal }));
            PackagingPurchaseOrderLogClient.Add(server.Publisher(published), new PackagingPurchaseOrderLogPostDto { PackagingPurchaseOrderId = 15, OPUser = "bus", Content = "c", AddTime = Now });

            Assert.Equal("JALNOREL.Log.PackagingPurchaseOrderLogAdd", Assert.Single(published).Topic);
            Assert.Equal(new[] { "a", "bus" }, client.GetList(new PackagingPurchaseOrderLogSearchDto { PackagingPurchaseOrderId = 15 }).Content.Select(t => t.OPUser));
            // The search has no order id, so it matches on level alone. Only a was marked
            // Internal, so the list has a single record even across all orders.
            Assert.Equal("a", Assert.Single(client.GetListByLevel(new PackagingPurchaseOrderLogSearchDto { Level = LogLevelDto.Internal }).Content).OPUser);
        }

        [Fact]
        public void ProductPurchaseOrderLog()
        {
            var client = server.Client<ProductPurchaseOrderLogClient>();
            AddedAll(client.Add(new ProductPurchaseOrderLogPostDto { ProductPurchaseOrderId = 16, OPUser = "a", Content = "c", AddTime = Now, Level = LogLevelDto.Internal }));
            ProductPurchaseOrderLogClient.Add(server.Publisher(published), new ProductPurchaseOrderLogPostDto { ProductPurchaseOrderId = 16, OPUser = "bus", Content = "c", AddTime = Now });

            Assert.Equal("JALNOREL.Log.ProductPurchaseOrderLogAdd", Assert.Single(published).Topic);
            Assert.Equal(new[] { "a", "bus" }, client.GetList(new ProductPurchaseOrderLogSearchDto { ProductPurchaseOrderId = 16 }).Content.Select(t => t.OPUser));
            // The same level check as for packaging: the bus record has no Level, so only a
            // matches Internal.
            Assert.Equal("a", Assert.Single(client.GetListByLevel(new ProductPurchaseOrderLogSearchDto { Level = LogLevelDto.Internal }).Content).OPUser);
        }

        [Fact]
        public void ProductWarehouseEntryTrackLog()
        {
            var client = server.Client<ProductWarehouseEntryTrackLogClient>();
            AddedAll(client.Add(new ProductWarehouseEntryTrackLogPostDto { ProductWarehouseEntryId = 17, OPUser = "a", Content = "c", AddTime = Now }));
            var publisher = server.Publisher(published);
            // The bus record sets no AddTime. It is still stored and returned second, as the list
            // below shows.
            ProductWarehouseEntryTrackLogClient.Add(publisher, new ProductWarehouseEntryTrackLogPostDto { ProductWarehouseEntryId = 17, OPUser = "bus", Content = "c" });
            // The batch goes to entry 18, so the list for entry 17 keeps only a and bus.
            ProductWarehouseEntryTrackLogClient.BatchAdd(publisher, new ProductWarehouseEntryTrackLogBatchAddPostDto { TrackLogs = new() { new() { ProductWarehouseEntryId = 18, OPUser = "bus2", Content = "c" } } });

            Assert.Equal(new[] { "JALNOREL.Log.ProductWarehouseEntryTrackLogAdd", "JALNOREL.Log.ProductWarehouseEntryTrackLogBatchAdd" }, published.Select(p => p.Topic));
            // This read goes through GetObjectListBySearch with PagingInfo. Page 1 of size 10
            // holds both records for entry 17.
            var list = client.GetObjectListBySearch(new ProductWarehouseEntryTrackLogSearchDto { ProductWarehouseEntryId = 17, PagingInfo = new PagingInfoDto { PageIndex = 1, PageSize = 10 } });
            Assert.Equal(new[] { "a", "bus" }, list.Content.Select(t => t.OPUser));
        }

        [Fact]
        public void ProductWarehouseOutTrackLog()
        {
            var client = server.Client<ProductWarehouseOutTrackLogClient>();
            AddedAll(client.Add(new ProductWarehouseOutTrackLogPostDto { ProductWarehouseOutId = 19, OPUser = "a", Content = "c", AddTime = Now }));
            var publisher = server.Publisher(published);
            ProductWarehouseOutTrackLogClient.Add(publisher, new ProductWarehouseOutTrackLogPostDto { ProductWarehouseOutId = 19, OPUser = "bus", Content = "c" });
            // Here the batch stays on entry 19, giving it three records: a, bus and bus2.
            ProductWarehouseOutTrackLogClient.BatchAdd(publisher, new ProductWarehouseOutTrackLogBatchAddPostDto { TrackLogs = new() { new() { ProductWarehouseOutId = 19, OPUser = "bus2", Content = "c" } } });

            Assert.Equal(new[] { "JALNOREL.Log.ProductWarehouseOutTrackLogAdd", "JALNOREL.Log.ProductWarehouseOutTrackLogBatchAdd" }, published.Select(p => p.Topic));
            // Three records with pages of size 2 put a and bus on page 1. Page 2 holds only bus2.
            var list = client.GetObjectListBySearch(new ProductWarehouseOutTrackLogSearchDto { ProductWarehouseOutId = 19, PagingInfo = new PagingInfoDto { PageIndex = 2, PageSize = 2 } });
            Assert.Equal("bus2", Assert.Single(list.Content).OPUser);
        }

        [Fact]
        public void WanliNiuOrderInfoLog()
        {
            var client = server.Client<WanliNiuOrderInfoLogClient>();
            AddedAll(client.Add(new WanliNiuOrderInfoLogPostDto { WanliNiuOrderInfoId = 20, OpUser = "a", OpTime = Now, Content = "c" }));
            var publisher = server.Publisher(published);
            WanliNiuOrderInfoLogClient.Add(publisher, new WanliNiuOrderInfoLogPostDto { WanliNiuOrderInfoId = 20, OpUser = "bus", OpTime = Now, Content = "c" });
            // The batch list is named Logs and targets order 21, so order 20 keeps only the two
            // single writes.
            WanliNiuOrderInfoLogClient.BatchAdd(publisher, new WanliNiuOrderInfoLogBatchAddPostDto { Logs = new() { new() { WanliNiuOrderInfoId = 21, OpUser = "bus2", OpTime = Now, Content = "c" } } });

            Assert.Equal(new[] { "JALNOREL.Log.WanliNiuOrderInfoLogAdd", "JALNOREL.Log.WanliNiuOrderInfoLogBatchAdd" }, published.Select(p => p.Topic));
            // The search sets no paging and still returns both records for order 20, in write
            // order.
            Assert.Equal(new[] { "a", "bus" }, client.GetObjectListBySearch(new WanliNiuOrderInfoLogSearchDto { WanliNiuOrderInfoId = 20 }).Content.Select(t => t.OpUser));
        }
    }
}
