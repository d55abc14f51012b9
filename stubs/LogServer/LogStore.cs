// Part of the stand-in for the remote log service: the in-memory records and what each action
// does with them.
using Newtonsoft.Json.Linq;

namespace LogServer
{
    public class LogStore
    {
        private const StringComparison IgnoreCase = StringComparison.OrdinalIgnoreCase;
        private readonly Dictionary<string, List<JObject>> records = new(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, int> lastIds = new(StringComparer.OrdinalIgnoreCase);

        // CAP topics whose name is not "{Controller}{Action}".
        private static readonly Dictionary<string, string> TopicAliases = new()
        {
            ["OperateLog"] = "PlatformOperateLogAdd",
            ["OperateLogBatchAdd"] = "PlatformOperateLogBatchAdd",
            ["PromotionTTClueConversionLog"] = "PromotionTTClueConversionLogAdd",
            ["PromotionTTClueConversionLogBatch"] = "PromotionTTClueConversionLogBatchAdd",
            ["SFOrderTrackAdd"] = "LogisticsSFOrderTrackAdd",
            ["YTOrderTrackAdd"] = "LogisticsYTOrderTrackAdd",
        };

        // The state that a state-changing action leaves on the records it names, beside the
        // fields copied from its body (values of the enums in JALNOREL.Log.Contract).
        private readonly Dictionary<string, Action<JObject, JObject>> states = new(StringComparer.OrdinalIgnoreCase)
        {
            ["Approval"] = (record, body) => Set(record, "Status", body.GetValue("Pass", IgnoreCase)?.Value<bool>() == true ? 1 : 2),
            ["Invalid"] = (record, body) => Set(record, "Status", 3),
            ["Evaluate"] = (record, body) => Set(record, "Status", 1),
            ["QcCenterLogProcess"] = (record, body) => Set(record, "OpStatus", 1),
            ["Start"] = (record, body) => Set(record, "Status", 1),
            ["TimeOut"] = (record, body) => Set(record, "Status", 2),
            ["Complete"] = (record, body) =>
            {
                Set(record, "Status", 3);
                Set(record, "ComentContent", body.GetValue("Comment", IgnoreCase));
            },
            ["End"] = (record, body) => Set(record, "Status", 4),
            ["Cancel"] = (record, body) => Set(record, "Status", 3),
            ["Reset"] = (record, body) => Set(record, "Status", 0),
            ["Run"] = (record, body) => Set(record, "Status", body.GetValue("Result", IgnoreCase)?.Value<int>() == 0 ? 1 : 2),
            ["UpdateStatus"] = (record, body) => Set(record, "SendResult", body.GetValue("Status", IgnoreCase)?.Value<bool>() == true ? 1 : 2),
        };

        public static (string Controller, string Action) RouteOf(string topic)
        {
            var name = topic.StartsWith("JALNOREL.Log.") ? topic["JALNOREL.Log.".Length..] : topic;
            name = TopicAliases.GetValueOrDefault(name, name);
            foreach (var action in new[] { "BatchAdd", "FailedRetried", "Add" })
            {
                if (name.EndsWith(action))
                {
                    return (name[..^action.Length], action);
                }
            }
            return (name, "Add");
        }

        public JObject Handle(string controller, string action, Dictionary<string, string> query, JToken body)
        {
            lock (records)
            {
                var list = Records(controller);
                switch (action.ToLowerInvariant())
                {
                    case "add":
                    case "addorupdate":
                        var ids = Items(body).Select(item => Save(controller, item, action.Equals("AddOrUpdate", IgnoreCase))).ToList();
                        return Result(ids.Count > 0, ids.LastOrDefault());
                    case "batchadd":
                    case "addbatch":
                        var batch = body as JArray ?? (body as JObject)?.Properties().Select(p => p.Value).OfType<JArray>().FirstOrDefault() ?? new JArray();
                        var count = batch.OfType<JObject>().Count(item => Save(controller, item, false) > 0);
                        return Result(true, count);
                    case "getlist":
                    case "getlistbylevel":
                    case "getobjectlistbysearch":
                        return Search(list, query, body);
                    case "get":
                    case "getv2":
                    case "getobjectbyid":
                        return Found(list.FirstOrDefault(r => Same(Field(r, "Id"), query.GetValueOrDefault("id"))
                            || Same(Field(r, "GUID"), query.GetValueOrDefault("guid"))));
                    case "delete":
                        var deleted = Result(list.RemoveAll(r => Same(Field(r, "Id"), query.GetValueOrDefault("id"))) > 0, 0);
                        deleted["Data"] = deleted["OperationStatus"];
                        return deleted;
                    case "getidcardbyinterviewinvitelog":
                        return Found(list.FirstOrDefault(r => Same(Field(r, "Id"), Field(body, "PublicTitle"))));
                    case "getnew":
                    case "getnewv2":
                        return Found(list.LastOrDefault(r => Same(Field(r, "UserId"), Field(body, "UserId"))));
                    case "batchsetread":
                        var unread = Unread(list, query).ToList();
                        unread.ForEach(r => Set(r, "Status", 1));
                        return Result(true, unread.Count);
                    case "getunreadcount":
                        return Result(true, Unread(list, query).Count());
                    case "getcountbystaffid":
                        var counts = new JObject();
                        foreach (var staffId in Field(body, "StaffIds") ?? new JArray())
                        {
                            counts[staffId.ToString()] = list.Count(r => Same(Field(r, "StaffId"), staffId));
                        }
                        return Data(counts);
                    case "getreservepointcount":
                        var channels = (Field(body, "ChannelTypes") ?? new JArray()).Select(channel => new JObject
                        {
                            ["ChannelType"] = channel,
                            ["Point"] = list.Where(r => Same(Field(r, "ChannelType"), channel)).Sum(r => Field(r, "ReservePoint")?.Value<double>() ?? 0),
                        });
                        return new JObject { ["OperationStatus"] = true, ["Content"] = new JArray(channels) };
                    case "updaterealpoint":
                        return UpdateRealPoint(list, body);
                    default:
                        return Update(controller, action, list, body);
                }
            }
        }

        private List<JObject> Records(string controller)
        {
            if (!records.TryGetValue(controller, out var list))
            {
                records[controller] = list = new List<JObject>();
            }
            return list;
        }

        private static IEnumerable<JObject> Items(JToken body)
        {
            return body is JArray array ? array.OfType<JObject>() : body is JObject item ? new[] { item } : Array.Empty<JObject>();
        }

        private int Save(string controller, JObject item, bool replace)
        {
            var list = Records(controller);
            var record = (JObject)item.DeepClone();
            var id = Field(record, "Id");
            var existing = replace ? list.FindIndex(r => Same(Field(r, "Id"), id)) : -1;
            if (existing >= 0)
            {
                list[existing] = record;
                return id.Value<int>();
            }
            var newId = lastIds[controller] = lastIds.GetValueOrDefault(controller) + 1;
            Set(record, "Id", newId);
            if (Field(record, "GUID") == null)
            {
                Set(record, "GUID", Guid.NewGuid().ToString());
            }
            list.Add(record);
            return newId;
        }

        private static JObject Search(List<JObject> list, Dictionary<string, string> query, JToken body)
        {
            var filters = query.Select(q => (Name: q.Key, Value: (JToken)q.Value))
                .Concat((body as JObject)?.Properties().Select(p => (p.Name, p.Value)) ?? Enumerable.Empty<(string, JToken)>());
            int page = 0, size = 0;
            IEnumerable<JObject> found = list;
            foreach (var (name, value) in filters)
            {
                if (name.Equals("page", IgnoreCase))
                {
                    page = ToInt(value);
                }
                else if (name.Equals("size", IgnoreCase))
                {
                    size = ToInt(value);
                }
                else if (name.Equals("PagingInfo", IgnoreCase) && value is JObject paging)
                {
                    page = ToInt(Field(paging, "PageIndex"));
                    size = ToInt(Field(paging, "PageSize"));
                }
                else if (!IsEmpty(value) && list.Any(r => Field(r, name) != null))
                {
                    // An id in a list names the parent whose records are listed: the first *Id field other than Id.
                    var key = name.Equals("Id", IgnoreCase) ? list.SelectMany(r => r.Properties()).FirstOrDefault(p => p.Name.EndsWith("Id") && !p.Name.Equals("Id", IgnoreCase))?.Name ?? name : name;
                    found = found.Where(r => Matches(Field(r, key), value));
                }
            }
            if (size > 0)
            {
                found = found.Skip((Math.Max(page, 1) - 1) * size).Take(size);
            }
            return new JObject { ["OperationStatus"] = true, ["Content"] = new JArray(found) };
        }

        private JObject Update(string controller, string action, List<JObject> list, JToken body)
        {
            var updated = 0;
            foreach (var item in Items(body))
            {
                foreach (var record in Targets(controller, list, item).ToList())
                {
                    foreach (var property in item.Properties().Where(p => !p.Name.Equals("Id", IgnoreCase)))
                    {
                        Set(record, property.Name, property.Value.DeepClone());
                    }
                    if (states.TryGetValue(action, out var state))
                    {
                        state(record, item);
                    }
                    if (action.Equals("Run", IgnoreCase))
                    {
                        Save("ScheduledTasksLog", new JObject
                        {
                            ["GUID"] = Field(record, "GUID"),
                            ["ScheduledTaskName"] = Field(record, "Name"),
                            ["RunStartTime"] = Field(item, "RunStartTime"),
                            ["RunEndTime"] = Field(item, "EunEndTime"),
                            ["RunStatus"] = Field(item, "Result"),
                            ["RunNote"] = Field(item, "Note"),
                        }, false);
                    }
                    updated++;
                }
            }
            return Result(updated > 0, updated);
        }

        // The records that an update names: by Id, GUID or {Controller}Id, by a list of Ids or
        // {Field}Ids, or else by another *Id field that the records hold.
        private static IEnumerable<JObject> Targets(string controller, List<JObject> list, JObject item)
        {
            foreach (var key in new[] { "Id", "GUID", controller + "Id" })
            {
                if (Field(item, key) is JToken value)
                {
                    return list.Where(r => Same(Field(r, key == "GUID" ? "GUID" : "Id"), value));
                }
            }
            var ids = item.Properties().FirstOrDefault(p => p.Name.EndsWith("Ids", IgnoreCase) && p.Value is JArray);
            if (ids != null)
            {
                var field = ids.Name[..^1];
                return list.Where(r => ids.Value.Any(v => Same(Field(r, field), v)));
            }
            var other = item.Properties().FirstOrDefault(p => p.Name.EndsWith("Id", IgnoreCase) && !IsEmpty(p.Value) && list.Any(r => Field(r, p.Name) != null));
            return other == null ? Enumerable.Empty<JObject>() : list.Where(r => Same(Field(r, other.Name), other.Value));
        }

        private static JObject UpdateRealPoint(List<JObject> list, JToken body)
        {
            var day = Field(body, "Day")?.ToString() ?? string.Empty;
            var updated = 0;
            foreach (var row in (Field(body, "Data") ?? new JArray()).OfType<JObject>())
            {
                foreach (var record in list.Where(r => Same(Field(r, "UserId"), Field(row, "UserId"))
                    && Same(Field(r, "ChannelType"), Field(row, "ChannelType"))
                    && (Field(r, "ReserveDate")?.ToString() ?? string.Empty).StartsWith(day[..Math.Min(10, day.Length)])))
                {
                    Set(record, "RealPoint", Field(row, "Count"));
                    updated++;
                }
            }
            return Result(updated > 0, updated);
        }

        private static IEnumerable<JObject> Unread(List<JObject> list, Dictionary<string, string> query)
        {
            return list.Where(r => Same(Field(r, "UserId"), query.GetValueOrDefault("userId")) && ToInt(Field(r, "Status")) == 0);
        }

        private static JObject Result(bool success, int key)
        {
            return new JObject
            {
                ["OperationStatus"] = success,
                ["Id"] = key,
                ["Data"] = key,
                ["Msg"] = success ? "操作成功" : "记录不存在",
            };
        }

        private static JObject Data(JToken data)
        {
            return new JObject { ["OperationStatus"] = true, ["Data"] = data };
        }

        // A found record reads both as the DTO itself and as ResultTDto<DTO>.
        private static JObject Found(JObject record)
        {
            if (record == null)
            {
                return new JObject { ["OperationStatus"] = false, ["Msg"] = "记录不存在" };
            }
            var reply = (JObject)record.DeepClone();
            reply["OperationStatus"] = true;
            reply["Data"] = record.DeepClone();
            return reply;
        }

        private static JToken Field(JToken item, string name)
        {
            return (item as JObject)?.GetValue(name, IgnoreCase);
        }

        private static void Set(JObject record, string name, JToken value)
        {
            var property = record.Property(name, IgnoreCase);
            if (property != null)
            {
                property.Value = value ?? JValue.CreateNull();
            }
            else
            {
                record[name] = value ?? JValue.CreateNull();
            }
        }

        private static bool IsEmpty(JToken value)
        {
            return value == null || value is JContainer || value.Type == JTokenType.Null
                || string.IsNullOrWhiteSpace(value.ToString()) || value.ToString() == "0" || value.ToString().Equals("false", IgnoreCase);
        }

        private static bool Same(JToken a, JToken b)
        {
            return a != null && b != null && a.Type != JTokenType.Null && string.Equals(a.ToString(), b.ToString(), IgnoreCase);
        }

        private static bool Same(JToken a, string b)
        {
            return b != null && Same(a, (JToken)b);
        }

        // A filter that cannot be read as the record's number, such as an enum's name, filters nothing.
        private static bool Matches(JToken field, JToken filter)
        {
            var numeric = field?.Type == JTokenType.Integer || field?.Type == JTokenType.Float;
            return Same(field, filter) || (numeric && !double.TryParse(filter.ToString(), out _));
        }

        private static int ToInt(JToken value)
        {
            return int.TryParse(value?.ToString(), out var number) ? number : 0;
        }
    }
}
