/*
 * Round-trips the staff, interview and application-form logs through a running log server. Where a
 * log has both a client type and a service type, both are used, and the stored state is checked
 * through Get, GetList and the state-change calls. Client types wrap their values in Data, while
 * several service Get methods return the DTO directly. Within each test, records are added, then
 * changed, then read back, so every later assertion depends on the calls before it. Where a record
 * id is kept, it is the value that Added returns.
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
    /// Staff, interview and application logs: added, read back by list and by id, and moved
    /// through the state changes their clients offer.
    /// </summary>
    [Collection("LogServer")]
    public class StaffControllerTests : ControllerTests
    {
        public StaffControllerTests(LogServerFixture server) : base(server)
        {
        }

        [Fact]
        public void ApplicationFormLog()
        {
            var client = server.Client<ApplicationFormLogClient>();
            // AddOrUpdate without an Id creates a record and returns its new id in Data. With that
            // id, as in the third call, it edits the existing record instead of adding one.
            var first = client.AddOrUpdate(new ApplicationFormLogPostDto { ApplicationFormId = 30, OpUser = "a", OpTime = Now, Note = "n1" });
            client.AddOrUpdate(new ApplicationFormLogPostDto { ApplicationFormId = 30, OpUser = "b", OpTime = Now, Note = "n2" });
            client.AddOrUpdate(new ApplicationFormLogPostDto { Id = first.Data, ApplicationFormId = 30, OpUser = "a", OpTime = Now, Note = "changed" });

            // Form 30 lists the edited first record and then the second one, and only two rows
            // come back, which shows the third call did not add a record.
            Assert.Equal(new[] { "changed", "n2" }, client.GetList(30, 1, 10).Content.Select(l => l.Note));
            Assert.Equal("a", client.Get(first.Data).Data.OpUser);
        }

        [Fact]
        public void InterviewInviteImg()
        {
            var client = server.Client<InterviewInviteImgClient>();
            // Add puts its success flag in Data and the new id in Id. A first delete of that id
            // gives Data true, and a repeat gives false because the record is gone.
            var added = client.Add(new InterviewInviteImgPostDto { ImgUrl = "/a.png", OrderBy = 1 });

            Assert.True(added.OperationStatus && added.Data);
            var deleted = client.Delete(added.Id.Value);
            Assert.True(deleted.OperationStatus && deleted.Data);
            Assert.False(client.Delete(added.Id.Value).Data);
        }

        [Fact]
        public void InterviewInviteLog()
        {
            var client = server.Client<InterviewInviteLogClient>();
            var service = server.Client<InterviewInviteLogService>();
            // The first record is made through the client and the second through the service. The
            // first is then modified and evaluated, so it reads back with job qa, evaluation good
            // and status Evaluated.
            var id = Added(client.Add(new InterviewInviteLogAddPostDto { JobName = "dev", RealName = "Li", Phone = "1", IDCard = "ID-1", InviteUserName = "hr" }));
            Added(service.Add(new InterviewInviteLogAddPostDto { JobName = "ops", RealName = "Wang", Phone = "2", InviteUserName = "hr" }));
            Added(client.Modify(new InterviewInviteLogModifyPostDto { Id = id, JobName = "qa", RealName = "Li", Phone = "1", IDCard = "ID-1", InviteUserName = "hr" }));
            Added(service.Evaluate(new InterviewInviteLogEvaluateDto { Id = id, EvaluatorId = 3, Evaluator = "boss", EvaluateContent = "good" }));

            var log = client.Get(id).Data;
            Assert.Equal(("qa", "good", EvaluateStatusDto.Evaluated), (log.JobName, log.EvaluateContent, log.Status));
            Assert.Equal("Li", service.Get(id).RealName);
            // The ID-card lookup takes the record id as text in PublicTitle.
            Assert.Equal("ID-1", client.GetIDCardByInterviewInviteLog(new PublicPostDto { PublicTitle = id.ToString() }).Data.IDCard);
            // A page of size 10 holds both records, and filtering on phone 2 leaves only the
            // record added through the service.
            Assert.Equal(2, client.GetList(new InterviewInviteLogSearchDto { Page = 1, Size = 10 }).Content.Count);
            Assert.Equal("Wang", Assert.Single(service.GetList(new InterviewInviteLogSearchDto { Phone = "2" }).Content).RealName);
            // Evaluating and modifying an already evaluated record still succeed, and the second
            // modify changes the job to pm.
            Added(client.Evaluate(new InterviewInviteLogEvaluateDto { Id = id, Evaluator = "boss2", EvaluateContent = "ok" }));
            Assert.True(service.Modify(new InterviewInviteLogModifyPostDto { Id = id, JobName = "pm", RealName = "Li" }).OperationStatus);
            Assert.Equal("pm", service.Get(id).JobName);
            // An id offset by 100 matches no record, so the service returns a failed status with a
            // message rather than throwing.
            var missing = service.Modify(new InterviewInviteLogModifyPostDto { Id = id + 100, JobName = "pm", RealName = "Li" });
            Assert.Equal((false, "记录不存在"), (missing.OperationStatus, missing.Msg));
        }

        [Fact]
        public void InterviewRecordLog()
        {
            var client = server.Client<InterviewRecordLogClient>();
            var added = client.Add(new InterviewRecordLogPostDto { Title = "first", Name = "Li", InterviewInviteLogId = 40, Score = 3 });
            client.Add(new InterviewRecordLogPostDto { Title = "second", Name = "Wang", InterviewInviteLogId = 41 });
            // Update replaces the score of 3 with 5, which GetObjectById then shows.
            Assert.True(client.Update(new InterviewRecordLogPostDto { Id = added.Id, Title = "first", Name = "Li", InterviewInviteLogId = 40, Score = 5 }).Data);

            Assert.Equal(5, client.GetObjectById(added.Id.Value).Data.Score);
            // This search takes its paging through PagingInfo, not through Page and Size;
            // filtering on invite 41 leaves only the second record.
            var list = client.GetObjectListBySearch(new InterviewRecordLogSearchDto { InterviewInviteLogId = 41, PagingInfo = new PagingInfoDto { PageIndex = 1, PageSize = 10 } });
            Assert.Equal("Wang", Assert.Single(list.Content).Name);
        }

        [Fact]
        public void StaffCareLog()
        {
            var client = server.Client<StaffCareLogClient>();
            var service = server.Client<StaffCareLogService>();
            // Staff 50 gets two records and staff 51 one. The first record is then updated and
            // scored, and its Entry care type must survive the update.
            var id = Added(client.Add(new StaffCareLogPostDto { StaffId = 50, StaffName = "Li", StaffCarecontent = "talk", StaffCareType = StaffCareLogTypeDto.Entry }));
            Added(service.Add(new StaffCareLogPostDto { StaffId = 50, StaffName = "Li", StaffCarecontent = "talk 2" }));
            Added(service.Add(new StaffCareLogPostDto { StaffId = 51, StaffName = "Wang", StaffCarecontent = "talk 3" }));
            Added(client.Update(new StaffCareLogUpdatePostDto { Id = id, StaffCarecontent = "talk, updated", ConversationTitle = "t" }));
            Added(service.Score(new StaffCareLogScorePostDto { Id = id, OPType = 1, Score = StaffCareLogScoreDto.Good, UserName = "boss" }));

            var log = client.Get(id).Data;
            Assert.Equal(("talk, updated", StaffCareLogScoreDto.Good), (log.StaffcareContent, log.Score));
            Assert.Equal(StaffCareLogTypeDto.Entry, service.Get(id).Data.StaffcareType);
            Assert.Equal(2, client.GetList(new StaffCareLogSearchDto { StaffId = 50 }).Content.Count);
            // The service GetList takes positional filters, with the staff id first and page and
            // size last. With the other filters null, staff 51 yields one row.
            Assert.Equal("Wang", Assert.Single(service.GetList(51, null, null, null, null, null, null, null, null, 1, 10).Content).StaffName);
            Assert.Equal(2, service.GetList(new StaffCareLogSearchDto { StaffId = 50 }).Content.Count);
            // Counts come back for each requested staff id, including ids with no records: 50 maps
            // to 2 and 52 to 0.
            Assert.Equal(new Dictionary<int, int> { [50] = 2, [52] = 0 }, client.GetCountByStaffId(new GetCountByStaffIdPostDto { StaffIds = new[] { 50, 52 } }).Data);
            Assert.Equal(1, service.GetCountByStaffId(new GetCountByStaffIdPostDto { StaffIds = new[] { 51 } }).Data[51]);
            // Scoring again with another operation type, and updating again, both still succeed on
            // the scored record.
            Added(client.Score(new StaffCareLogScorePostDto { Id = id, OPType = 2, Score = StaffCareLogScoreDto.Excellent, UserName = "boss" }));
            Added(service.Update(new StaffCareLogUpdatePostDto { Id = id, StaffCarecontent = "again" }));
        }

        [Fact]
        public void StaffChangeDepartmentLog()
        {
            var client = server.Client<StaffChangeDepartmentLogClient>();
            var service = server.Client<StaffChangeDepartmentLogService>();
            // The first record is approved through the client and the second is made invalid
            // through the service. Approving the invalid one with Pass false later reads Rejected.
            var first = Added(client.Add(new StaffChangeDepartmentLogAddPostDto { StaffId = 60, StaffName = "Li", NewJob = "dev" }));
            var second = Added(service.Add(new StaffChangeDepartmentLogAddPostDto { StaffId = 61, StaffName = "Wang", NewJob = "qa" }));
            Added(client.Approval(new GeneralApprovalPostDto { Id = first, Pass = true, ApprovalUserName = "boss" }));
            Added(service.Invalid(new GeneralInvalidPostDto { Id = second, OPUserName = "boss" }));

            Assert.Equal(GeneralApprovalStatusDto.Approved, client.Get(first).Data.Status);
            Assert.Equal(GeneralApprovalStatusDto.Invalid, service.Get(second).Status);
            Assert.Equal("Li", Assert.Single(client.GetList(new StaffChangeDepartmentLogSearchDto { StaffId = 60 }).Content).StaffName);
            // With every filter null, page one of size 10 holds both records.
            Assert.Equal(2, service.GetList(null, null, null, null, 1, 10).Content.Count);
            // Running the remaining state changes through the other type checks that the client
            // and the service both offer Approval and Invalid.
            Added(service.Approval(new GeneralApprovalPostDto { Id = second, Pass = false }));
            Added(client.Invalid(new GeneralInvalidPostDto { Id = first }));
            Assert.Equal(GeneralApprovalStatusDto.Rejected, service.Get(second).Status);
        }

        [Fact]
        public void StaffLog()
        {
            Added(server.Client<StaffLogClient>().Add(new StaffLogAddPostDto { StaffId = 70, LogType = StaffLogTypeDto.Restore, LogContent = "back", OPStaffName = "hr" }));
            Added(server.Client<StaffLogService>().Add(new StaffLogAddPostDto { StaffId = 71, LogContent = "left", OPStaffName = "hr" }));

            Assert.Equal(StaffLogTypeDto.Restore, Assert.Single(server.Client<StaffLogClient>().GetList(new StaffLogSearchDto { StaffId = 70 }).Content).LogType);
            Assert.Equal("left", Assert.Single(server.Client<StaffLogService>().GetList(71, 1, 10).Content).LogContent);
        }

        [Fact]
        public void StaffResignationLog()
        {
            var client = server.Client<StaffResignationLogClient>();
            var service = server.Client<StaffResignationLogService>();
            // LockAccount set on add is still Yes after the rejection.
            var first = Added(client.Add(new StaffResignationLogAddPostDto { StaffId = 80, StaffName = "Li", LockAccount = GeneralBooleanDto.Yes }));
            var second = Added(service.Add(new StaffResignationLogAddPostDto { StaffId = 81, StaffName = "Wang" }));
            Added(client.Approval(new GeneralApprovalPostDto { Id = first, Pass = false }));
            Added(service.Approval(new GeneralApprovalPostDto { Id = second, Pass = true }));

            Assert.Equal((GeneralApprovalStatusDto.Rejected, GeneralBooleanDto.Yes), (client.Get(first).Data.Status, client.Get(first).Data.LockAccount));
            Assert.Equal(GeneralApprovalStatusDto.Approved, service.Get(second).Status);
            Assert.Equal(2, client.GetList(new StaffResignationLogSearchDto()).Content.Count);
            Assert.Equal("Wang", Assert.Single(service.GetList(81, null, null, null, null, 1, 10).Content).StaffName);
            // After Invalid on both records, the second reads Invalid even though it had been
            // approved.
            Added(client.Invalid(new GeneralInvalidPostDto { Id = first }));
            Added(service.Invalid(new GeneralInvalidPostDto { Id = second }));
            Assert.Equal(GeneralApprovalStatusDto.Invalid, client.Get(second).Data.Status);
        }

        [Fact]
        public void StaffTurnPositiveLog()
        {
            var client = server.Client<StaffTurnPositiveLogClient>();
            var service = server.Client<StaffTurnPositiveLogService>();
            // A wage of 5000 reads back unchanged after approval.
            var first = Added(client.Add(new StaffTurnPositiveLogAddPostDto { StaffId = 90, StaffName = "Li", Wage = 5000m }));
            var second = Added(service.Add(new StaffTurnPositiveLogAddPostDto { StaffId = 91, StaffName = "Wang", Wage = 6000m }));
            Added(client.Approval(new GeneralApprovalPostDto { Id = first, Pass = true }));
            Added(service.Invalid(new GeneralInvalidPostDto { Id = second }));

            Assert.Equal((GeneralApprovalStatusDto.Approved, 5000m), (client.Get(first).Data.Status, client.Get(first).Data.Wage));
            Assert.Equal(GeneralApprovalStatusDto.Invalid, service.Get(second).Status);
            // Filtering on staff 91 finds the service-added record even though it was made
            // invalid.
            Assert.Single(client.GetList(new StaffTurnPositiveLogSearchDto { StaffId = 91 }).Content);
            // With all filters null, both records come back, one Approved and one Invalid.
            Assert.Equal(2, service.GetList(null, null, null, null, null, 1, 10).Content.Count);
            Added(service.Approval(new GeneralApprovalPostDto { Id = second, Pass = false }));
            Added(client.Invalid(new GeneralInvalidPostDto { Id = first }));
        }

        [Fact]
        public void StaffWageLog()
        {
            var client = server.Client<StaffWageLogClient>();
            var service = server.Client<StaffWageLogService>();
            var first = Added(client.Add(new StaffWageLogAddPostDto { StaffId = 100, StaffName = "Li", Wage = 7000m }));
            var second = Added(service.Add(new StaffWageLogAddPostDto { StaffId = 101, StaffName = "Wang", Wage = 8000m }));
            Added(client.Approval(new GeneralApprovalPostDto { Id = first, Pass = true }));
            Added(service.Approval(new GeneralApprovalPostDto { Id = second, Pass = false }));

            Assert.Equal(GeneralApprovalStatusDto.Approved, client.Get(first).Data.Status);
            // The rejected record keeps its wage of 8000.
            Assert.Equal((GeneralApprovalStatusDto.Rejected, 8000m), (service.Get(second).Status, service.Get(second).Wage));
            Assert.Single(client.GetList(new StaffWageLogSearchDto { StaffId = 100 }).Content);
            Assert.Equal(2, service.GetList(null, null, null, null, null, 1, 10).Content.Count);
            Added(client.Invalid(new GeneralInvalidPostDto { Id = first }));
            Added(service.Invalid(new GeneralInvalidPostDto { Id = second }));
            // The first record was approved, yet Invalid moves it to Invalid.
            Assert.Equal(GeneralApprovalStatusDto.Invalid, service.Get(first).Status);
        }
    }
}
