// The warehouse server stand-in's generic resource handler: list/all/get/create/update/save/
// delete/workflow/line/export routes of any /{resource}/..., computed from the Store.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace WmsServer
{
    public sealed partial class Server
    {
        /// <summary>
        /// Workflow verbs: the states a bill may be in, and the state it moves to.
        /// </summary>
        private static readonly Dictionary<string, Tuple<int[], int, string>> Flow = new Dictionary<string, Tuple<int[], int, string>>
        {
            ["audit"] = Tuple.Create(new[] { 0 }, 1, "审核"),
            ["unaudit"] = Tuple.Create(new[] { 1 }, 0, "反审核"),
            ["complete"] = Tuple.Create(new[] { 0, 1 }, 2, "完成"),
            ["cancel"] = Tuple.Create(new[] { 0, 1 }, 9, "取消"),
        };

        /// <summary>
        /// Params that are not equal-match filters.
        /// </summary>
        private static readonly HashSet<string> NotFilters = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "keyword", "pageindex", "pagesize", "start", "end", "items" };

        /// <summary>
        /// Lists whose views send the search box's text as code (库位资料, 库位恢复, 容器资料, 盘点记录).
        /// </summary>
        private static readonly HashSet<string> PartCodes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "location", "container", "stockcheck" };

        private object Generic(Call call)
        {
            var resource = call.Resource;
            var id = call.Id ?? call.Param("id");
            // /{resource}/getbyXxx?xxx= reads like /{resource}/get?xxx=.
            switch (call.Verb.StartsWith("getby") ? "get" : call.Verb)
            {
                case "list":
                case "all":
                case "locations":
                    if (call.Id != null)
                    {
                        return Lines(resource, call.Id);
                    }
                    return call.Verb == "list" ? Paged(Filter(Store.Rows(resource), call), call) : List(Filter(Store.Rows(resource), call));
                case "items":
                    // /{bill}/items?id=|billId= gives the bill's lines; /{x}item/items filters lines.
                    if (!resource.EndsWith("item"))
                    {
                        return Lines(resource, call.Param("billId") ?? call.Param("id"));
                    }
                    return List(Filter(Store.Rows(resource), call));
                case "get":
                case "detail":
                    var found = call.Id != null ? Store.Find(resource, call.Id) : Filter(Store.Rows(resource), call).FirstOrDefault();
                    return found == null ? Fail(404, "记录不存在") : Ok(WithLines(resource, found));
                case "export":
                    return Csv(Filter(Store.Rows(resource), call));
                case "create":
                    return Ok(Out(Create(resource, call, call.Body)));
                case "update":
                case "save":
                case "confirm":
                    var record = Store.Find(resource, id);
                    if (record == null && call.Verb == "update")
                    {
                        return Fail(404, "记录不存在");
                    }
                    record = record == null ? Create(resource, call, call.Body) : Update(resource, call, record, call.Body);
                    if (call.Verb == "confirm")
                    {
                        record["State"] = 2;
                    }
                    return Ok(Out(record));
                case "batchdelete":
                case "delete":
                    var ids = call.Body.GetValue("ids", StringComparison.OrdinalIgnoreCase) is JArray array ? array.Select(x => (string)x).ToList() : new List<string> { id };
                    foreach (var item in ids.Where(x => x != null))
                    {
                        Remove(resource, item);
                    }
                    return Ok();
                case "upload":
                    if (call.Id == null && call.Files.Count > 0)
                    {
                        foreach (var file in call.Files)
                        {
                            // The text part "id" names the bill the file belongs to.
                            var fields = (JObject)call.Body.DeepClone();
                            fields["BillId"] = call.Param("id");
                            fields["FileName"] = file.Key;
                            fields["Name"] = System.IO.Path.GetFileNameWithoutExtension(file.Key);
                            fields["Ext"] = System.IO.Path.GetExtension(file.Key);
                            fields["Data"] = Convert.ToBase64String(file.Value);
                            Create(resource, call, fields);
                        }
                        return Ok();
                    }
                    if (call.Id == null)
                    {
                        return Fail(400, "没有上传文件");
                    }
                    break;
            }

            if (Flow.TryGetValue(call.Verb, out var flow))
            {
                var bill = Store.Find(resource, id);
                if (bill == null)
                {
                    return Fail(404, "单据不存在");
                }
                if (!flow.Item1.Contains((int?)bill["State"] ?? 0))
                {
                    return Fail(400, "单据当前状态不能" + flow.Item3);
                }
                bill["State"] = flow.Item2;
                Stamp(bill, call, "Modified");
                if (call.Verb == "audit")
                {
                    // Who audits is the bill's approver.
                    Stamp(bill, call, "Approved");
                    bill["ApprovedBy"] = call.User?["Id"];
                }
                return Ok();
            }
            if (call.Verb.StartsWith("un") && call.Id != null)
            {
                // /receipt/uncheck/{id}: the receipt's lines that no checkitem names as SourceItemId;
                // /inorder/unreceipt/{id} likewise with receiptitem.
                var used = new HashSet<string>(Store.Rows(call.Verb.Substring(2) + "item").Select(x => (string)x["SourceItemId"]).Where(x => x != null));
                return List(LineRows(resource, call.Id).Where(x => !used.Contains((string)x["Id"])));
            }
            return Fail(404, "接口未实现：/" + call.Path);
        }

        /// <summary>
        /// Adds a record made of the fields (all but id and items), with a new Id, State 0, the
        /// created time and the caller's name, and the next code of its rule when it has no code;
        /// items become lines of resource + "item".
        /// </summary>
        public JObject Create(string resource, Call call, JObject fields)
        {
            var record = new JObject();
            Resources.Merge(record, fields);
            record["Id"] = Store.NewId();
            if (record["State"] == null || record["State"].Type == JTokenType.Null)
            {
                record["State"] = 0;
            }
            Stamp(record, call, "Created");
            GiveCode(resource, record);
            Join(record);
            Store.Add(resource, record);
            SaveLines(resource, record, fields);
            return record;
        }

        public JObject Update(string resource, Call call, JObject record, JObject fields)
        {
            var before = (JObject)record.DeepClone();
            Resources.Merge(record, fields);
            Stamp(record, call, "Modified");
            Join(record, before);
            SaveLines(resource, record, fields);
            return record;
        }

        private void Remove(string resource, string id)
        {
            Store.Get(resource).RemoveAll(x => (string)x["Id"] == id);
            if (Store.Rows(resource + "item").Any())
            {
                Store.Get(resource + "item").RemoveAll(x => (string)x["BillId"] == id);
            }
        }

        private static void Stamp(JObject record, Call call, string what)
        {
            record[what + "Time"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            record[what + "Name"] = (string)call.User?["Name"];
        }

        /// <summary>
        /// A bill's "items" replace its lines, stored in resource + "item" with BillId and Rowno.
        /// </summary>
        private void SaveLines(string resource, JObject bill, JObject fields)
        {
            if (!(fields.GetValue("items", StringComparison.OrdinalIgnoreCase) is JArray items))
            {
                return;
            }
            var billId = (string)bill["Id"];
            var lines = Store.Get(resource + "item");
            lines.RemoveAll(x => (string)x["BillId"] == billId);
            int row = 0;
            foreach (var item in items.OfType<JObject>())
            {
                var line = new JObject();
                Resources.Merge(line, item, true);
                row++;
                if (string.IsNullOrEmpty((string)line["Id"]) || Store.Rows(resource + "item").Any(x => (string)x["Id"] == (string)line["Id"]))
                {
                    line["Id"] = Store.NewId();
                }
                line["BillId"] = billId;
                if (((int?)line["Rowno"] ?? 0) <= 0)
                {
                    line["Rowno"] = row;
                }
                Join(line);
                Store.Add(resource + "item", line);
            }
        }

        /// <summary>
        /// For each XxxId naming a record of resource xxx (or a user, as ClientId, ConsigneeId and
        /// Assigner do), fills XxxName and XxxCode when absent, or takes them anew when an update
        /// changed the XxxId (before is the record before it).
        /// </summary>
        private void Join(JObject record, JObject before = null)
        {
            foreach (var property in record.Properties().ToList())
            {
                if (property.Name.Length <= 2 || !(property.Name.EndsWith("Id") || property.Name == "Assigner") || property.Value.Type != JTokenType.String)
                {
                    continue;
                }
                var prefix = property.Name == "Assigner" ? property.Name : property.Name.Substring(0, property.Name.Length - 2);
                var target = Store.Find(prefix.ToLowerInvariant(), (string)property.Value) ?? Store.Find("user", (string)property.Value);
                if (target == null)
                {
                    continue;
                }
                var changed = before != null && Resources.Text(before.GetValue(property.Name, StringComparison.OrdinalIgnoreCase)) != (string)property.Value;
                foreach (var field in new[] { "Name", "Code" })
                {
                    var existing = record.GetValue(prefix + field, StringComparison.OrdinalIgnoreCase);
                    if (changed || ((existing == null || existing.Type == JTokenType.Null) && target[field] != null))
                    {
                        record[prefix + field] = target[field]?.DeepClone();
                    }
                }
            }
        }

        private IEnumerable<JObject> LineRows(string resource, string billId)
        {
            return Store.Rows(resource + "item").Where(x => (string)x["BillId"] == billId);
        }

        private JObject Lines(string resource, string billId)
        {
            return List(LineRows(resource, billId));
        }

        private JObject WithLines(string resource, JObject record)
        {
            var copy = Out(record);
            var lines = LineRows(resource, (string)record["Id"]).ToList();
            if (lines.Count > 0 && copy["Items"] == null)
            {
                copy["Items"] = new JArray(lines.Select(Out));
            }
            return copy;
        }

        /// <summary>
        /// keyword matches Code, Name or MnemoCode (contains, any case); start/end bound BillDate
        /// (else CreatedTime) by day; every other param is an equal match, a comma list matching any
        /// of its values, but code in the lists of PartCodes matches any part of the Code. A param
        /// naming no property of a record does not filter that record.
        /// </summary>
        public static IEnumerable<JObject> Filter(IEnumerable<JObject> rows, Call call)
        {
            foreach (var pair in call.Params().ToList())
            {
                if (NotFilters.Contains(pair.Key))
                {
                    continue;
                }
                if (call.Verb == "list" && PartCodes.Contains(call.Resource ?? "") && pair.Key.Equals("code", StringComparison.OrdinalIgnoreCase))
                {
                    rows = rows.Where(x => Resources.Text(x.GetValue("Code", StringComparison.OrdinalIgnoreCase)).IndexOf(pair.Value, StringComparison.OrdinalIgnoreCase) >= 0);
                    continue;
                }
                var values = pair.Value.Split(',').Select(x => x.Trim()).ToList();
                rows = rows.Where(x => Matches(x, pair.Key, values));
            }
            var keyword = call.Param("keyword");
            if (keyword != null)
            {
                rows = rows.Where(x => new[] { "Code", "Name", "MnemoCode" }.Any(f => Resources.Text(x.GetValue(f, StringComparison.OrdinalIgnoreCase)).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0));
            }
            var start = Date(call.Param("start"));
            var end = Date(call.Param("end"));
            if (start != null || end != null)
            {
                rows = rows.Where(x =>
                {
                    var date = Date(Resources.Text(x.GetValue("BillDate", StringComparison.OrdinalIgnoreCase) ?? x["CreatedTime"]));
                    return date != null && (start == null || date.Value.Date >= start.Value.Date) && (end == null || date.Value.Date <= end.Value.Date);
                });
            }
            return rows;
        }

        private static bool Matches(JObject record, string key, List<string> values)
        {
            var property = record.Property(key, StringComparison.OrdinalIgnoreCase);
            if (property == null && key.EndsWith("s", StringComparison.OrdinalIgnoreCase))
            {
                property = record.Property(key.Substring(0, key.Length - 1), StringComparison.OrdinalIgnoreCase);
            }
            if (property == null)
            {
                return true;
            }
            var texts = property.Value is JArray array ? array.Select(Resources.Text) : new[] { Resources.Text(property.Value) };
            return texts.Any(t => values.Any(v => string.Equals(v, t, StringComparison.OrdinalIgnoreCase)));
        }

        private static DateTime? Date(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var date) || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }

        /// <summary>
        /// pageindex is 1-based; pagesize 0 (or absent) means all.
        /// </summary>
        public static JObject Paged(IEnumerable<JObject> rows, Call call)
        {
            var list = rows.ToList();
            int.TryParse(call.Param("pageindex"), out var index);
            int.TryParse(call.Param("pagesize"), out var size);
            var skip = (int)Math.Min(int.MaxValue, (long)(Math.Max(index, 1) - 1) * size);
            var page = size > 0 ? list.Skip(skip).Take(size) : list;
            return Ok(new JArray(page.Select(Out)), list.Count);
        }

        public static JObject List(IEnumerable<JObject> rows)
        {
            var list = rows.Select(Out).ToList();
            return Ok(new JArray(list), list.Count);
        }

        /// <summary>
        /// A copy of the record for a reply, without the password.
        /// </summary>
        public static JObject Out(JObject record)
        {
            var copy = (JObject)record.DeepClone();
            copy.Remove("Password");
            return copy;
        }

        /// <summary>
        /// The records' scalar fields as UTF-8 CSV (with BOM), one column per field name.
        /// </summary>
        private static byte[] Csv(IEnumerable<JObject> rows)
        {
            var list = rows.ToList();
            var columns = list.SelectMany(x => x.Properties()).Where(x => x.Value is JValue && x.Name != "Password").Select(x => x.Name).Distinct().ToList();
            var text = new StringBuilder();
            text.AppendLine(string.Join(",", columns.Select(Quote)));
            foreach (var row in list)
            {
                text.AppendLine(string.Join(",", columns.Select(c => Quote(Resources.Text(row[c])))));
            }
            return Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(text.ToString())).ToArray();
        }

        private static string Quote(string text)
        {
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }
    }

    public static class Resources
    {
        /// <summary>
        /// A scalar as invariant text: null gives "", true gives "True".
        /// </summary>
        public static string Text(JToken token)
        {
            return token is JValue value && value.Value != null ? Convert.ToString(value.Value, CultureInfo.InvariantCulture) : "";
        }

        /// <summary>
        /// Copies the fields (but id and items, unless keepId) onto the record, matching names
        /// without regard to case and giving new names a capital first letter.
        /// </summary>
        public static void Merge(JObject record, JObject fields, bool keepId = false)
        {
            foreach (var property in fields.Properties())
            {
                var name = property.Name;
                if ((!keepId && name.Equals("id", StringComparison.OrdinalIgnoreCase)) || name.Equals("items", StringComparison.OrdinalIgnoreCase) || name.Length == 0)
                {
                    continue;
                }
                var existing = record.Property(name, StringComparison.OrdinalIgnoreCase);
                if (existing != null)
                {
                    existing.Value = property.Value.DeepClone();
                }
                else
                {
                    record[char.ToUpperInvariant(name[0]) + name.Substring(1)] = property.Value.DeepClone();
                }
            }
        }
    }
}
