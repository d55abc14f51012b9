/*
 * Tests each log kind's clients end to end against the one log service that the LogServer
 * collection shares. A test adds logs through the HTTP client types that the fixture resolves, and
 * also through a recording CAP publisher for kinds whose client class has static publishing
 * methods. It then reads the logs back through each Get and list call and checks their fields,
 * counts and order. Stored logs outlive each test, but each log kind is added in only one test, so
 * a filter or an unfiltered count sees only that test's logs, whatever order the tests run in.
 * xUnit builds a new class instance for each test, so the inherited published list starts empty
 * every time.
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
    /// Logs that are only added and listed: each added over HTTP (and the bus where it has
    /// static methods) and read back through each list its clients offer.
    /// </summary>
    [Collection("LogServer")]
    public class LogControllerTests : ControllerTests
    {
        public LogControllerTests(LogServerFixture server) : base(server)
        {
        }

        [Fact]
        public void AssetLog()
        {
            // AddedAll fails the test, showing the result's Msg, unless every add reports
            // OperationStatus and an Id above zero. One add goes through the plain client and the
            // other through the ClientService type, so both registrations are exercised.
            AddedAll(server.Client<AssetLogClient>().AssetLogAdd(new AssetLogAddPostDto { AssetInfoId = 1, AssetName = "pc", OPUserName = "a" }),
                server.Client<AssetLogClientService>().AssetLogAdd(new AssetLogAddPostDto { AssetInfoId = 2, AssetName = "phone", OPUserName = "b" }));

            // Assert.Single fails unless the AssetInfoId 1 filter returns exactly the one log
            // added with that id, and then hands that log back for the name check.
            Assert.Equal("pc", Assert.Single(server.Client<AssetLogClient>().GetList(new AssetLogSearchDto { AssetInfoId = 1 }).Content).AssetName);
            // Expects both asset logs added above, so this call has to return every asset log in
            // the store. The count would change if another test added asset logs.
            Assert.Equal(2, server.Client<AssetLogClientService>().GetList("", 0, 1, 10).Content.Count);
        }

        [Fact]
        public void BaiduWechatFanRecordLog()
        {
            var client = server.Client<BaiduWechatFanRecordLogClient>();
            var service = server.Client<BaiduWechatFanRecordLogClientService>();
            // Kept so that its generated Id can be read back through Get from both client types.
            var added = client.BaiduWechatFanRecordLogAdd(new BaiduWechatFanRecordLogAddPostDto { UserWechat = "w1", OPUser = "a" });
            // Four logs go in, one through each single add and each batch add of the two client
            // types, in the order w1, w2, w3, w4. A batch result has to pass the same Added rule
            // as a single add.
            AddedAll(added, service.BaiduWechatFanRecordLogAdd(new BaiduWechatFanRecordLogAddPostDto { UserWechat = "w2", OPUser = "b" }),
                client.BaiduWechatFanRecordLogAddBatch(new BaiduWechatFanRecordLogAddBatchPostDto { Data = new() { new() { UserWechat = "w3" } } }),
                service.BaiduWechatFanRecordLogAddBatch(new BaiduWechatFanRecordLogAddBatchPostDto { Data = new() { new() { UserWechat = "w4" } } }));

            Assert.Equal("w1", client.Get(added.Id.Value).Data.UserWechat);
            Assert.Equal("w1", service.Get(added.Id.Value).Data.UserWechat);
            // All four logs fit on one page of ten.
            Assert.Equal(4, client.GetList(null, null, null, 1, 10).Content.Count);
            // The last two arguments sit where the page and size sit in the call above. With the
            // four logs kept in the order added, page 2 of size 2 is the third and fourth log,
            // which gives the expected w3, w4.
            Assert.Equal(new[] { "w3", "w4" }, service.GetList(null, null, null, 2, 2).Content.Select(l => l.UserWechat));
        }

        [Fact]
        public void CustomerFollowLog()
        {
            // CustomerInfoIds 3 and 4 keep the two adds apart, so each list below sees exactly one
            // log.
            AddedAll(server.Client<CustomerFollowLogClient>().Add(new CustomerFollowLogAddPostDto { CustomerInfoId = 3, UserName = "a", OPTime = Now }),
                server.Client<CustomerFollowLogService>().Add(new CustomerFollowLogAddPostDto { CustomerInfoId = 4, UserName = "b", OPTime = Now }));

            Assert.Equal("a", Assert.Single(server.Client<CustomerFollowLogClient>().GetList(new CustomerFollowLogSearchDto { CustomerInfoId = 3 }).Content).UserName);
            // The 4 matches the CustomerInfoId of the log added through the service, and the test
            // expects only that log, from user b.
            Assert.Equal("b", Assert.Single(server.Client<CustomerFollowLogService>().GetList(null, 4, 1, 10).Content).UserName);
        }

        [Fact]
        public void CustomerInfoLog()
        {
            var client = server.Client<CustomerInfoLogClient>();
            // Customer 5 gets one log from each client type. Customer 6 gets c3 from an HTTP batch
            // add, then c4 and c5 over the bus below.
            AddedAll(client.Add(new CustomerInfoLogAddPostDto { CustomerInfoId = 5, Content = "c1", OPUser = "a", AddTime = Now }),
                server.Client<CustomerInfoLogService>().Add(new CustomerInfoLogAddPostDto { CustomerInfoId = 5, Content = "c2", OPUser = "b", AddTime = Now }),
                client.BatchAdd(new CustomerInfoLogBatchAddPostDto { CustomerInfoLogs = new() { new() { CustomerInfoId = 6, Content = "c3", OPUser = "c", AddTime = Now } } }));
            // The recording publisher appends each topic and payload to this test's published list
            // and forwards the message to the log service before it returns.
            var publisher = server.Publisher(published);
            // The static Add and BatchAdd take the publisher instead of an HTTP client. Each call
            // blocks until the forward has succeeded, so c4 and c5 are sent before the reads
            // below.
            CustomerInfoLogClient.Add(publisher, new CustomerInfoLogAddPostDto { CustomerInfoId = 6, Content = "c4", OPUser = "bus", AddTime = Now });
            CustomerInfoLogClient.BatchAdd(publisher, new CustomerInfoLogBatchAddPostDto { CustomerInfoLogs = new() { new() { CustomerInfoId = 6, Content = "c5", OPUser = "bus", AddTime = Now } } });

            // The topics must match these exact names in call order, one message for each call.
            Assert.Equal(new[] { "JALNOREL.Log.CustomerInfoLogAdd", "JALNOREL.Log.CustomerInfoLogBatchAdd" }, published.Select(p => p.Topic));
            Assert.Equal(new[] { "c1", "c2" }, client.GetList(new CustomerInfoLogSearchDto { CustomerInfoId = 5 }).Content.Select(l => l.Content));
            // Expects c3, c4 and c5 in the order they were sent, which relies on the service
            // keeping add order across the HTTP and bus paths.
            Assert.Equal(new[] { "c3", "c4", "c5" }, server.Client<CustomerInfoLogService>().GetList(null, 6, 1, 10).Content.Select(l => l.Content));
        }

        [Fact]
        public void MPKFMsgLog()
        {
            // WechatInfoIds 7 and 8 keep the two logs apart. The two logs also use different
            // MsgType values, so the read-back can show that the stored type was kept.
            AddedAll(server.Client<MPKFMsgLogClient>().Add(new MPKFMsgLogAddPostDto { WechatInfoId = 7, Content = "hi", MsgType = MPKFMsgTypeDto.KFSend }),
                server.Client<MPKFMsgLogService>().Add(new MPKFMsgLogAddPostDto { WechatInfoId = 8, Content = "yo", MsgType = MPKFMsgTypeDto.MPReceive }));

            Assert.Equal("hi", Assert.Single(server.Client<MPKFMsgLogClient>().GetList(new MPKFMsgLogSearchDto { WechatInfoId = 7 }).Content).Content);
            // Expects the MPReceive log added for WechatInfoId 8, given this 8 in the fifth
            // argument of the service's list call.
            Assert.Equal(MPKFMsgTypeDto.MPReceive, Assert.Single(server.Client<MPKFMsgLogService>().GetList(null, null, null, null, 8, null, 1, 10).Content).MsgType);
        }

        [Fact]
        public void PlatformLoginLog()
        {
            var client = server.Client<PlatformLoginLogClient>();
            var service = server.Client<PlatformLoginLogClientService>();
            // LoginResult starts as PassFail so that the later change to Success can be seen.
            var added = client.AddOrUpdate(new PlatformLoginLogPostDto { Account = "li", LoginIP = "127.0.0.1", LoginResult = LoginResultDto.PassFail });
            // This login is for another account, and it is the one the account argument below
            // picks out.
            AddedAll(added, service.AddOrUpdate(new PlatformLoginLogPostDto { Account = "wang", LoginIP = "127.0.0.1" }));
            // Passing the existing Id to AddOrUpdate changes that log instead of adding one. The
            // result of this call is not checked, but the reads below are.
            service.AddOrUpdate(new PlatformLoginLogPostDto { Id = added.Id, Account = "li", LoginResult = LoginResultDto.Success });

            // The client reads back Success, the updated value.
            Assert.Equal(LoginResultDto.Success, client.Get(added.Id.Value).Data.LoginResult);
            // The service's Get returns the log itself, while the client's Get wraps it in Data.
            Assert.Equal("li", service.Get(added.Id.Value).Account);
            // Two logs and not three, which shows that the update did not add a row.
            Assert.Equal(2, client.GetList(new PlatformLoginLogSearchDto { Page = 1, Size = 10 }).Content.Count);
            // Only wang's log matches the account argument.
            Assert.Equal("wang", Assert.Single(service.GetList("wang", null, null, null, 1, 10).Content).Account);
        }

        [Fact]
        public void PlatformOperateLog()
        {
            var client = server.Client<PlatformOperateLogClient>();
            // Only this add sets OperateModule. The bus adds leave it unset.
            AddedAll(client.Add(new PlatformOperateLogPostDto { OperatorId = 9, Operator = "a", OperateRemark = "r1", OperateModule = OperateModuleDto.角色权限 }));
            var publisher = server.Publisher(published);
            // The single bus add and the batch bus add publish under different topics, which are
            // checked below.
            PlatformOperateLogClient.Add(publisher, new PlatformOperateLogPostDto { OperatorId = 9, Operator = "bus", OperateRemark = "r2" });
            PlatformOperateLogClient.BatchAdd(publisher, new PlatformOperateLogBatchAddPostDto { PlatformOperateLogs = new() { new() { OperatorId = 10, Operator = "bus2", OperateRemark = "r3" } } });

            Assert.Equal(new[] { "JALNOREL.Log.OperateLog", "JALNOREL.Log.OperateLogBatchAdd" }, published.Select(p => p.Topic));
            // OperatorId 9 has the HTTP add and the single bus add, in that order.
            Assert.Equal(new[] { "a", "bus" }, client.GetList(new PlatformOperateLogSearchDto { OperatorId = 9 }).Content.Select(l => l.Operator));
            // Three operate logs exist, in the order a, bus, bus2. The test expects page 3 of size
            // 1 to hold only the third log, bus2, so pages count from 1 and follow add order.
            Assert.Equal("bus2", Assert.Single(client.GetList(new PlatformOperateLogSearchDto { PagingInfo = new PagingInfoDto { PageIndex = 3, PageSize = 1 } }).Content).Operator);
        }

        [Fact]
        public void PortalErrorLog()
        {
            // The controllers Order and User split the two HTTP logs, so each list below can be
            // checked on its own.
            AddedAll(server.Client<PortalErrorLogClient>().Add(new PortalErrorLogAddPostDto { Controller = "Order", Function = "Get", Msg = "boom", AddTime = Now }),
                server.Client<PortalErrorLogService>().Add(new PortalErrorLogAddPostDto { Controller = "User", Function = "Get", Msg = "bang", AddTime = Now }));
            // Only this bus add sets ProjectId. It shares Controller Order with the first HTTP log
            // but has a different Function.
            PortalErrorLogClient.Add(server.Publisher(published), new PortalErrorLogAddPostDto { ProjectId = PortalProjectDto.SaleWeb, Controller = "Order", Function = "List", Msg = "bus", AddTime = Now });

            // Single holds because this test's published list starts empty and gets only this one
            // message.
            Assert.Equal("JALNOREL.Log.PortalErrorLogAdd", Assert.Single(published).Topic);
            // The Controller filter alone returns both Order logs, boom from HTTP and bus from the
            // publisher, whatever their Function.
            Assert.Equal(new[] { "boom", "bus" }, server.Client<PortalErrorLogClient>().GetList(new PortalErrorLogSearchDto { Controller = "Order" }).Content.Select(l => l.Msg));
            Assert.Equal("bang", Assert.Single(server.Client<PortalErrorLogService>().GetList(null, "User", null, null, null, 1, 10).Content).Msg);
        }

        [Fact]
        public void ProductBatchInventoryLog()
        {
            var client = server.Client<ProductBatchInventoryLogClient>();
            // The single add and the batch add both target ProductBatchInventoryId 11. The bus
            // adds below use 12, so each list sees only one path's logs.
            AddedAll(client.Add(new ProductBatchInventoryLogAddPostDto { ProductBatchInventoryId = 11, ChangeNote = "in", OPUserName = "a" }),
                client.BatchAdd(new ProductBatchInventoryLogBatchAddPostDto { Logs = new() { new() { ProductBatchInventoryId = 11, ChangeNote = "out", OPUserName = "b" } } }));
            var publisher = server.Publisher(published);
            ProductBatchInventoryLogClient.Add(publisher, new ProductBatchInventoryLogAddPostDto { ProductBatchInventoryId = 12, ChangeNote = "bus", OPUserName = "c" });
            ProductBatchInventoryLogClient.BatchAdd(publisher, new ProductBatchInventoryLogBatchAddPostDto { Logs = new() { new() { ProductBatchInventoryId = 12, ChangeNote = "bus2", OPUserName = "c" } } });

            Assert.Equal(new[] { "JALNOREL.Log.ProductBatchInventoryLogAdd", "JALNOREL.Log.ProductBatchInventoryLogBatchAdd" }, published.Select(p => p.Topic));
            Assert.Equal(new[] { "in", "out" }, client.GetList(new ProductBatchInventoryLogSearchDto { ProductBatchInventoryId = 11 }).Content.Select(l => l.ChangeNote));
            // bus and bus2 show that both bus messages reached the store, in the order they were
            // sent.
            Assert.Equal(new[] { "bus", "bus2" }, client.GetList(new ProductBatchInventoryLogSearchDto { ProductBatchInventoryId = 12 }).Content.Select(l => l.ChangeNote));
        }

        [Fact]
        public void ProductSerialCodeLog()
        {
            // Only the first log sets LogType, so reading Sold back for id 13 shows that the field
            // survives the round trip.
            AddedAll(server.Client<ProductSerialCodeLogClient>().Add(new ProductSerialCodeLogAddPostDto { ProductSerialCodeId = 13, LogType = ProductSerialCodeLogTypeDto.Sold, OPUser = "a" }),
                server.Client<ProductSerialCodeLogService>().Add(new ProductSerialCodeLogAddPostDto { ProductSerialCodeId = 14, OPUser = "b" }));

            Assert.Equal(ProductSerialCodeLogTypeDto.Sold, Assert.Single(server.Client<ProductSerialCodeLogClient>().GetList(new ProductSerialCodeLogSearchDto { ProductSerialCodeId = 13 }).Content).LogType);
            // The service's list call takes the ProductSerialCodeId, 14, as its first argument.
            Assert.Equal("b", Assert.Single(server.Client<ProductSerialCodeLogService>().GetList(14, 1, 10).Content).OPUser);
        }

        [Fact]
        public void ProductSerialCodeQueryLog()
        {
            // The two logs have different ProductSaleId values, so the service's list call below
            // can tell them apart.
            AddedAll(server.Client<ProductSerialCodeQueryLogClient>().Add(new ProductSerialCodeQueryLogAddPostDto { ProductSerialCode = "SN1", ProductSerialCodeId = 15, ProductSaleId = 1 }),
                server.Client<ProductSerialCodeQueryLogService>().Add(new ProductSerialCodeQueryLogAddPostDto { ProductSerialCode = "SN2", ProductSerialCodeId = 16, ProductSaleId = 2 }));

            Assert.Equal("SN1", Assert.Single(server.Client<ProductSerialCodeQueryLogClient>().GetList(new ProductSerialCodeQueryLogSearchDto { ProductSerialCodeId = 15 }).Content).ProductSerialCode);
            // Expects SN2, the log added with ProductSaleId 2, for the 2 passed here.
            Assert.Equal("SN2", Assert.Single(server.Client<ProductSerialCodeQueryLogService>().GetList(null, 2, null, null, null, 1, 10).Content).ProductSerialCode);
        }

        [Fact]
        public void ProjectLog()
        {
            // ObjectIds 17 and 18 keep the two project logs apart.
            AddedAll(server.Client<ProjectLogClient>().Add(new ProjectLogAddPostDto { ObjectType = ProjectLogObjectTypeDto.Task, ObjectId = 17, Comment = "c1" }),
                server.Client<ProjectLogService>().Add(new ProjectLogAddPostDto { ObjectType = ProjectLogObjectTypeDto.Bug, ObjectId = 18, Comment = "c2" }));

            Assert.Equal("c1", Assert.Single(server.Client<ProjectLogClient>().GetList(new ProjectLogSearchDto { ObjectId = 17 }).Content).Comment);
            Assert.Equal("c2", Assert.Single(server.Client<ProjectLogService>().GetList(ProjectLogObjectTypeDto.Project, 18, ProjectLogOPTypeDto.Change, null, 1, 10).Content).Comment);
        }

        [Fact]
        public void PromotionTTClueConversionLog()
        {
            var client = server.Client<PromotionTTClueConversionLogClient>();
            // The single add and the batch add share ClueId c1 and differ in ActionType, so the
            // list for c1 shows both, in add order.
            AddedAll(client.Add(new PromotionTTClueConversionLogPostDto { ClueId = "c1", ActionType = "call", ClickId = "k" }),
                client.BatchAdd(new PromotionTTClueConversionLogBatchPostDto { PromotionTTClueConversionLogs = new() { new() { ClueId = "c1", ActionType = "visit", ClickId = "k" } } }));
            var publisher = server.Publisher(published);
            PromotionTTClueConversionLogClient.Add(publisher, new PromotionTTClueConversionLogPostDto { ClueId = "c2", ActionType = "bus", ClickId = "k" });
            PromotionTTClueConversionLogClient.BatchAdd(publisher, new PromotionTTClueConversionLogBatchPostDto { PromotionTTClueConversionLogs = new() { new() { ClueId = "c2", ActionType = "bus2", ClickId = "k" } } });

            // These topic names follow a different pattern from the other kinds' topics, so each
            // one is checked exactly as written.
            Assert.Equal(new[] { "JALNOREL.Log.PromotionTTClueConversionLog", "JALNOREL.Log.PromotionTTClueConversionLogBatch" }, published.Select(p => p.Topic));
            Assert.Equal(new[] { "call", "visit" }, client.GetList(new PromotionTTClueConversionLogSearchDto { ClueId = "c1" }).Content.Select(l => l.ActionType));
            Assert.Equal(new[] { "bus", "bus2" }, client.GetList(new PromotionTTClueConversionLogSearchDto { ClueId = "c2" }).Content.Select(l => l.ActionType));
        }

        [Fact]
        public void PromotionTTClueLog()
        {
            var client = server.Client<PromotionTTClueLogClient>();
            // The batch add and the service add both target PromotionTTClueId 20, so the service's
            // list for 20 returns b, then c.
            AddedAll(client.Add(new PromotionTTClueLogAddPostDto { PromotionTTClueId = 19, OPUser = "a", NewStatus = PromotionTTClueStatusDto.WeChatAdded }),
                client.BatchAdd(new PromotionTTClueLogBatchAddPostDto { PromotionTTClueLogs = new() { new() { PromotionTTClueId = 20, OPUser = "b" } } }),
                server.Client<PromotionTTClueLogService>().Add(new PromotionTTClueLogAddPostDto { PromotionTTClueId = 20, OPUser = "c" }));

            // Only the log for 19 sets NewStatus, so WeChatAdded shows that the value was stored.
            Assert.Equal(PromotionTTClueStatusDto.WeChatAdded, Assert.Single(client.GetList(new PromotionTTClueLogSearchDto { PromotionTTClueId = 19 }).Content).NewStatus);
            Assert.Equal(new[] { "b", "c" }, server.Client<PromotionTTClueLogService>().GetList(20, 1, 10).Content.Select(l => l.OPUser));
        }

        [Fact]
        public void SaleCreditsDetail()
        {
            var client = server.Client<SaleCreditsDetailClient>();
            // The two details have different GroupIds, and only the first sets DetailType.
            AddedAll(client.Add(new SaleCreditsDetailAddPostDto { GroupId = 21, GroupName = "g1", CreditCount = 5, DetailType = SaleCreditsDetailTypeDto.Deduct }),
                client.Add(new SaleCreditsDetailAddPostDto { GroupId = 22, GroupName = "g2", CreditCount = 6 }));

            Assert.Equal(SaleCreditsDetailTypeDto.Deduct, Assert.Single(client.GetList(new SaleCreditsDetailSearchDto { GroupId = 21 }).Content).DetailType);
            // With no GroupId filter, the first page of ten holds both details.
            Assert.Equal(2, client.GetList(new SaleCreditsDetailSearchDto { PagingInfo = new PagingInfoDto { PageIndex = 1, PageSize = 10 } }).Content.Count);
        }

        [Fact]
        public void SaleTurnoverPlanLog()
        {
            AddedAll(server.Client<SaleTurnoverPlanLogClient>().Add(new SaleTurnoverPlanLogAddPostDto { SaleTurnoverPlanId = 23, NewContent = "n1", OPUser = "a" }),
                server.Client<SaleTurnoverPlanLogService>().Add(new SaleTurnoverPlanLogAddPostDto { SaleTurnoverPlanId = 24, NewContent = "n2", OPUser = "b" }));

            Assert.Equal("n1", Assert.Single(server.Client<SaleTurnoverPlanLogClient>().GetList(new SaleTurnoverPlanLogSearchDto { SaleTurnoverPlanId = 23 }).Content).NewContent);
            Assert.Equal("n2", Assert.Single(server.Client<SaleTurnoverPlanLogService>().GetList(24, 1, 10).Content).NewContent);
        }

        [Fact]
        public void UnionSettlementLog()
        {
            // Only the first log sets OPType, so reading Submit back for 25 shows that it was
            // stored.
            AddedAll(server.Client<UnionSettlementLogClient>().Add(new UnionSettlementLogAddPostDto { UnionSettlementId = 25, OPUser = "a", OPType = OPActionDto.Submit }),
                server.Client<UnionSettlementLogService>().Add(new UnionSettlementLogAddPostDto { UnionSettlementId = 26, OPUser = "b" }));

            // This client's list call takes the id, page and size as plain arguments instead of a
            // search object.
            Assert.Equal(OPActionDto.Submit, Assert.Single(server.Client<UnionSettlementLogClient>().GetList(25, 1, 10).Content).OPType);
            Assert.Equal("b", Assert.Single(server.Client<UnionSettlementLogService>().GetList(26, 1, 10).Content).OPUser);
        }

        [Fact]
        public void UserCreditDetail()
        {
            // The counts 3 and 4 and the contents c1 and c2 differ, so each read-back can be tied
            // to its own add.
            AddedAll(server.Client<UserCreditDetailClient>().Add(new UserCreditDetailAddPostDto { UserCreditId = 27, CreditCount = 3, Content = "c1" }),
                server.Client<UserCreditDetailService>().Add(new UserCreditDetailAddPostDto { UserCreditId = 28, CreditCount = 4, Content = "c2" }));

            Assert.Equal(3, Assert.Single(server.Client<UserCreditDetailClient>().GetList(new UserCreditDetailSearchDto { UserCreditId = 27 }).Content).CreditCount);
            // The 28 in the second argument of the service's list call picks out the c2 log.
            Assert.Equal("c2", Assert.Single(server.Client<UserCreditDetailService>().GetList(null, 28, null, 1, 10).Content).Content);
        }

        [Fact]
        public void WechatInfoLog()
        {
            AddedAll(server.Client<WechatInfoLogClient>().Add(new WechatInfoLogAddPostDto { WechatInfoId = 29, NewData = "n1", OPUser = "a" }),
                server.Client<WechatInfoLogService>().Add(new WechatInfoLogAddPostDto { WechatInfoId = 30, NewData = "n2", OPUser = "b" }));

            Assert.Equal("n1", Assert.Single(server.Client<WechatInfoLogClient>().GetList(new WechatInfoLogSearchDto { WechatInfoId = 29 }).Content).NewData);
            Assert.Equal("n2", Assert.Single(server.Client<WechatInfoLogService>().GetList(30, 1, 10).Content).NewData);
        }

        [Fact]
        public void WechatInfoRechargeLog()
        {
            AddedAll(server.Client<WechatInfoRechargeLogClient>().Add(new WechatInfoRechargeLogAddPostDto { WechatInfoId = 31, Money = 10m, OPUser = "a" }),
                server.Client<WechatInfoRechargeLogService>().Add(new WechatInfoRechargeLogAddPostDto { WechatInfoId = 32, Money = 20m, OPUser = "b" }));

            // The decimal read back has to equal 10m, so the amount must come through
            // serialization unchanged.
            Assert.Equal(10m, Assert.Single(server.Client<WechatInfoRechargeLogClient>().GetList(new WechatInfoRechargeLogSearchDto { WechatInfoId = 31 }).Content).Money);
            Assert.Equal(20m, Assert.Single(server.Client<WechatInfoRechargeLogService>().GetList(32, 1, 10).Content).Money);
        }
    }
}
