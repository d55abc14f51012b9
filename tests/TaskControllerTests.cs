/*
 * Round-trips the task, message, schedule, QC, SMS, supplier-finance and clue-reserve logs through
 * a running log server, mostly with both the client type and the service type. Each test adds
 * records, runs the state-changing calls, and reads the results back through Get, GetList and the
 * counting calls. The checks depend on the order of those calls and on the order in which the
 * server lists records. The QC test also publishes through the fixture's recording publisher and
 * checks the topics that were recorded.
 */
using JALNOREL.Log.Client.Clients;
using JALNOREL.Log.Contract;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using Xunit;

namespace JALNOREL.Log.Client.Tests
{
    /// <summary>
    /// Tasks, messages, schedules and the logs with counts or state changes: added, read back,
    /// counted and changed through each call their clients offer.
    /// </summary>
    [Collection("LogServer")]
    public class TaskControllerTests : ControllerTests
    {
        public TaskControllerTests(LogServerFixture server) : base(server)
        {
        }

        [Fact]
        public void PromotionTTClueReserveLog()
        {
            var client = server.Client<PromotionTTClueReserveLogClient>();
            var service = server.Client<PromotionTTClueReserveLogService>();
            // All three reservations share one day, so the real-point updates below, keyed by day,
            // user and channel, find them.
            var day = new DateTime(2026, 12, 1);
            Added(client.Add(new PromotionTTClueReserveLogAddPostDto { ChannelType = 1, UserId = 5, ReserveDate = day, ReservePoint = 1.5 }));
            Added(service.Add(new PromotionTTClueReserveLogAddPostDto { ChannelType = 1, UserId = 6, ReserveDate = day, ReservePoint = 2 }));
            Added(service.Add(new PromotionTTClueReserveLogAddPostDto { ChannelType = 2, UserId = 5, ReserveDate = day, ReservePoint = 4 }));
            // UpdateRealPoint sets RealPoint for the matching user and channel on that day. User 9
            // has no reservation, so that update fails with OperationStatus false instead of
            // throwing.
            Added(client.UpdateRealPoint(new ClueReserveLogUpdateRealPointPostDto { Day = day, Data = new() { new() { UserId = 5, ChannelType = 1, Count = 3 } } }));
            Assert.True(service.UpdateRealPoint(new ClueReserveLogUpdateRealPointPostDto { Day = day, Data = new() { new() { UserId = 6, ChannelType = 1, Count = 7 } } }).OperationStatus);
            Assert.False(service.UpdateRealPoint(new ClueReserveLogUpdateRealPointPostDto { Day = day, Data = new() { new() { UserId = 9, ChannelType = 1, Count = 7 } } }).OperationStatus);

            // Channel 1 holds users 5 and 6, whose real points 3 and 7 were set above.
            Assert.Equal(new[] { 3, 7 }, client.GetList(new PromotionTTClueReserveLogSearchDto { ChannelType = 1 }).Content.Select(l => l.RealPoint));
            Assert.Equal(2, service.GetList(null, null, 5, null, 1, 10).Content.Count);
            // Reserve points are summed per channel: channel 1 gives 1.5 plus 2, or 3.5, and
            // channel 2 gives 4.
            var counts = client.GetReservePointCount(new GetReservePointCountPostDto { ChannelTypes = new() { 1, 2 } }).Content;
            Assert.Equal(new[] { (1, 3.5), (2, 4.0) }, counts.Select(c => (c.ChannelType, c.Point)));
            Assert.Equal(4.0, Assert.Single(service.GetReservePointCount(new GetReservePointCountPostDto { ChannelTypes = new() { 2 } }).Content).Point);
        }

        [Fact]
        public void QcCenterLog()
        {
            var client = server.Client<QcCenterLogClient>();
            var id = Added(client.Add(new QcCenterLogAddPostDto { Type = QcTypeDto.Order, Title = "late", Content = "c", UniqueKey = "k1" }));
            Added(client.BatchAdd(new QcCenterLogBatchAddPostDto { QcCenterLogs = new() { new() { Type = QcTypeDto.Clue, Title = "lost", Content = "c", UniqueKey = "k2" } } }));
            var publisher = server.Publisher(published);
            // The static Add and BatchAdd go through the recording publisher, and their records
            // still appear in the GetList result below beside the ones added directly.
            QcCenterLogClient.Add(publisher, new QcCenterLogAddPostDto { Type = QcTypeDto.Order, Title = "bus", Content = "c", UniqueKey = "k3" });
            QcCenterLogClient.BatchAdd(publisher, new QcCenterLogBatchAddPostDto { QcCenterLogs = new() { new() { Type = QcTypeDto.Order, Title = "bus2", Content = "c", UniqueKey = "k4" } } });
            Added(client.QcCenterLogProcess(new QcCenterLogProcessPostDto { Id = id, OpUser = "qc", OpNote = "done" }));

            // Exactly one topic is recorded per static call, in call order.
            Assert.Equal(new[] { "JALNOREL.Log.QcCenterLogAdd", "JALNOREL.Log.QcCenterLogBatchAdd" }, published.Select(p => p.Topic));
            var log = client.Get(id).Data;
            Assert.Equal((QcStatusDto.Processed, "qc", "done"), (log.OpStatus, log.OpUser, log.OpNote));
            // Filtering on Order gives late, bus and bus2 in that order. The record titled lost is
            // of type Clue, so it is excluded.
            Assert.Equal(new[] { "late", "bus", "bus2" }, client.GetList(new QcCenterLogSearchDto { Type = QcTypeDto.Order }).Content.Select(l => l.Title));
        }

        [Fact]
        public void SMSLog()
        {
            var client = server.Client<SMSLogClient>();
            var service = server.Client<SMSLogService>();
            Added(client.Add(new SMSLogAddPostDto { MobilePhone = "139", SendContent = "hi", TaskID = "t1", SendResult = SMSSendResultDto.Sending }));
            Added(service.Add(new SMSLogAddPostDto { MobilePhone = "138", SendContent = "yo", TaskID = "t2", SendResult = SMSSendResultDto.Sending }));
            // UpdateStatus matches records on TaskId, and a status of true becomes Success while
            // false becomes Failed.
            Added(client.UpdateStatus(new[] { new SMSLogUpdateStatusPostDto { TaskId = "t1", Status = true } }));
            Added(service.UpdateStatus(new[] { new SMSLogUpdateStatusPostDto { TaskId = "t2", Status = false } }));

            Assert.Equal(SMSSendResultDto.Success, Assert.Single(client.GetList(new SMSLogSearchDto { MobilePhone = "139" }).Content).SendResult);
            Assert.Equal(SMSSendResultDto.Failed, Assert.Single(service.GetList("138", null, null, null, null, null, 1, 10).Content).SendResult);
        }

        [Fact]
        public void SupplierFinanceLog()
        {
            var client = server.Client<SupplierFinanceLogClient>();
            var id = Added(client.Add(new SupplierFinanceLogAddPostDto { SupplierId = 40, Money = 100m, Type = SupplierFinanceLogTypeDto.Refund, Note = "n" }));
            Added(server.Client<SupplierFinanceLogService>().Add(new SupplierFinanceLogAddPostDto { SupplierId = 41, Money = 200m }));
            // ModifyNote changes only the note, so the Refund type is kept.
            Added(client.ModifyNote(new SupplierFinanceLogModifyNotePostDto { Id = id, Note = "paid back", OPUserName = "fin" }));

            Assert.Equal(("paid back", SupplierFinanceLogTypeDto.Refund), (client.Get(id).Data.Note, client.Get(id).Data.Type));
            Assert.Equal(100m, Assert.Single(client.GetList(new SupplierFinanceLogSearchDto { SupplierId = 40 }).Content).Money);
            // The service GetList takes the supplier id first and the page and size last.
            Assert.Equal(200m, Assert.Single(server.Client<SupplierFinanceLogService>().GetList(41, null, null, 1, 10).Content).Money);
        }

        [Fact]
        public void ScheduledTaskAndItsLog()
        {
            var client = server.Client<ScheduledTaskClient>();
            var service = server.Client<ScheduledTaskService>();
            Added(client.Add(new ScheduledTaskAddPostDto { Name = "remind", TaskType = ScheduledTaskTypeDto.SMS, ObjectId = "1", AddUserName = "a" }));
            Added(service.Add(new ScheduledTaskAddPostDto { Name = "notify", ObjectId = "2", AddUserName = "b" }));
            // The tasks are taken in listing order, and the checks below need the first to be
            // remind and the second to be notify.
            var tasks = client.GetList(new ScheduledTaskSearchDto { Page = 1, Size = 10 }).Content;
            var (first, second) = (tasks[0].GUID, tasks[1].GUID);

            Added(client.Run(new ScheduledTaskRunPostDto { GUID = first, Result = ScheduledTaskRunStatusDto.Success, Note = "sent" }));
            Added(service.Run(new ScheduledTaskRunPostDto { GUID = second, Result = ScheduledTaskRunStatusDto.Failed, Note = "no phone" }));
            // A successful run marks the task Completed, and a failed run marks it Failed.
            Assert.Equal(ScheduledTaskStatusDto.Completed, client.Get(first).Data.Status);
            Assert.Equal(ScheduledTaskStatusDto.Failed, service.Get(second).Status);
            // Reset brings a failed task back to Waiting, and the Cancel below then moves it to
            // Canceled.
            Added(client.Reset(new ScheduledTaskOPPostDto { GUID = second, OPUserName = "a" }));
            Assert.Equal(ScheduledTaskStatusDto.Waiting, service.Get(second).Status);
            Added(service.Cancel(new ScheduledTaskOPPostDto { GUID = second, OPUserName = "a" }));
            Assert.Equal(ScheduledTaskStatusDto.Canceled, client.Get(second).Data.Status);
            // Cancelling and then resetting the completed task both succeed. Afterwards only
            // notify is Canceled, so the reset took remind out of that state.
            Added(client.Cancel(new ScheduledTaskOPPostDto { GUID = first, OPUserName = "a" }));
            Added(service.Reset(new ScheduledTaskOPPostDto { GUID = first, OPUserName = "a" }));
            Assert.Equal("notify", Assert.Single(client.GetList(new ScheduledTaskSearchDto { Status = ScheduledTaskStatusDto.Canceled }).Content).Name);
            Assert.Equal(2, service.GetList(null, null, null, null, 1, 10).Content.Count);

            // Each Run leaves a log row for its task GUID with the task name, run status and note.
            var runs = server.Client<ScheduledTasksLogClient>().GetList(new ScheduledTasksLogSearchDto { Guid = first, Page = 1, Size = 10 }).Content;
            Assert.Equal(("remind", ScheduledTaskRunStatusDto.Success, "sent"), (runs[0].ScheduledTaskName, runs[0].RunStatus, runs[0].RunNote));
            Assert.Equal("no phone", Assert.Single(server.Client<ScheduledTasksLogService>().GetList(second, 1, 10).Content).RunNote);
        }

        [Fact]
        public void SiteMessage()
        {
            var client = server.Client<SiteMessageClient>();
            var service = server.Client<SiteMessageService>();
            var first = Added(client.Add(new SiteMessageAddPostDto { UserId = 50, Title = "t1", Content = "c", Type = SiteMessageTypeDto.Notice }));
            Added(service.Add(new SiteMessageAddPostDto { UserId = 50, Title = "t2", Content = "c" }));
            Added(service.Add(new SiteMessageAddPostDto { UserId = 51, Title = "t3", Content = "c" }));

            // The unread count comes back in Id: two for user 50, since t3 belongs to user 51.
            Assert.Equal(2, client.GetUnReadCount(50).Id);
            Assert.Equal("t1", client.Get(first, 50).Data.Title);
            Assert.Equal(SiteMessageTypeDto.Notice, service.Get(first, 50).Type);
            // GetNew for user 50 returns t2, the later of that user's two messages.
            Assert.Equal("t2", client.GetNew(new SiteMessageGetNewPostDto { UserId = 50 }).Data.Title);
            Assert.Equal("t3", service.GetNew(new SiteMessageGetNewPostDto { UserId = 51 }).Title);
            Assert.Equal(2, client.GetList(new SiteMessageSearchDto { UserId = 50 }).Content.Count);
            // BatchSetRead marks every message of the user as read, which brings the unread count
            // to zero.
            Added(client.BatchSetRead(50));
            Assert.Equal(0, service.GetUnReadCount(50).Id);
            Assert.All(service.GetList(null, 50, null, null, null, 1, 10).Content, m => Assert.Equal(SiteMessageReadStatusDto.Read, m.Status));
            Added(service.BatchSetRead(51));
            Assert.Equal(0, client.GetUnReadCount(51).Id);
        }

        [Fact]
        public void SparkEventSchedule()
        {
            var client = server.Client<SparkEventScheduleClient>();
            var service = server.Client<SparkEventScheduleService>();
            Added(client.Add(new List<SparkEventScheduleAddPostDto> { new() { SparkPlanId = 60, SparkEventId = 1, Matter = "m1" }, new() { SparkPlanId = 60, SparkEventId = 2, Matter = "m2" } }));
            Added(service.Add(new List<SparkEventScheduleAddPostDto> { new() { SparkPlanId = 61, SparkEventId = 3, Matter = "m3" } }));
            // The ids follow the server's listing order for plan 60. ids[0] is later completed and
            // ids[1] timed out.
            var ids = client.GetList(new SparkEventScheduleSearchDto { SparkPlanId = 60 }).Content.Select(s => s.Id).ToArray();

            Added(client.Start(new SparkEventScheduleStartPostDto { SparkEventScheduleId = ids[0] }));
            Assert.Equal(SparkEventScheduleStatusDto.Started, client.Get(ids[0]).Data.Status);
            Added(service.Complete(new SparkEventScheduleCompletePostDto { SparkEventScheduleId = ids[0], Comment = "done" }));
            Assert.Equal((SparkEventScheduleStatusDto.Completed, "done"), (service.Get(ids[0]).Status, service.Get(ids[0]).ComentContent));
            Added(service.TimeOut(new SparkEventScheduleTimeOutPostDto { SparkEventScheduleId = ids[1] }));
            Assert.Equal(SparkEventScheduleStatusDto.TimeOut, client.Get(ids[1]).Data.Status);
            // End takes event ids, not schedule ids. Events 2 and 3 cover plan 60's second
            // schedule and plan 61's schedule, so two schedules read Ended.
            Added(client.End(new SparkEventScheduleEndPostDto { SparkEventIds = new() { 2, 3 }, Reason = "stop" }));
            Assert.Equal(2, service.GetList(null, null, null, null, null, null, null, null, null, SparkEventScheduleStatusDto.Ended, null, 1, 10).Content.Count(s => s.Status == SparkEventScheduleStatusDto.Ended));
            // Start, TimeOut and Complete on a schedule that has already ended, and End on event
            // 1, all still report success.
            Added(service.Start(new SparkEventScheduleStartPostDto { SparkEventScheduleId = ids[1] }));
            Added(client.TimeOut(new SparkEventScheduleTimeOutPostDto { SparkEventScheduleId = ids[1] }));
            Added(client.Complete(new SparkEventScheduleCompletePostDto { SparkEventScheduleId = ids[1], Comment = "late" }));
            Added(service.End(new SparkEventScheduleEndPostDto { SparkEventIds = new() { 1 }, Reason = "stop" }));
            // Filtering by plan 61 alone, with every other filter null, still lists its one
            // schedule, m3.
            Assert.Equal("m3", Assert.Single(service.GetList(61, null, null, null, null, null, null, null, null, null, null, 1, 10).Content).Matter);
        }
    }
}
