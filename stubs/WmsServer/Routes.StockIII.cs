// The warehouse server stand-in: routes of the stock III views (stock counts, profit and loss
// bills, maintenance plans), each computed from the Store. Everything else these views call is
// the generic handler's.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddStockIIIRoutes()
        {
            // A count or plan created without a code gets its prefix and its Id.
            Routes["stockcheck/create"] = call => Ok(Out(Coded(Create("stockcheck", call, call.Body), "PD")));
            Routes["maintainplan/create"] = call =>
            {
                var plan = Coded(Create("maintainplan", call, call.Body), "YH");
                var lines = LineRows("maintainplan", (string)plan["Id"]).ToList();
                plan["VarietyQty"] = lines.Count;
                plan["Qty"] = lines.Sum(x => (decimal?)x["Qty"] ?? 0);
                return Ok(Out(plan));
            };

            // Confirm all: the counted quantities of the given lines are stored with the time and
            // the caller's name; the count (new or counted) becomes counted (1).
            Routes["stockcheck/confirmall"] = call =>
            {
                var check = Store.Find("stockcheck", call.Param("id"));
                if (check == null)
                {
                    return Fail(404, "单据不存在");
                }
                if ((int?)check["State"] > 1)
                {
                    return Fail(400, "单据当前状态不能确认");
                }
                foreach (var item in (call.Body.GetValue("items", StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray()).OfType<JObject>())
                {
                    var line = LineRows("stockcheck", (string)check["Id"]).FirstOrDefault(x => (string)x["Id"] == Resources.Text(item.GetValue("Id", StringComparison.OrdinalIgnoreCase)));
                    if (line != null)
                    {
                        line["CheckQty"] = item.GetValue("CheckQty", StringComparison.OrdinalIgnoreCase)?.DeepClone();
                        line["CheckTime"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
                        line["CheckName"] = (string)call.User?["Name"];
                    }
                }
                check["State"] = 1;
                Stamp(check, call, "Modified");
                return Ok();
            };

            // Profit and loss of a completed count (2): lines counted above their stock make a profit
            // bill (Type 0), lines below it a loss bill (Type 1), each quantity the difference; the
            // count keeps both bills' ids and codes and becomes handled (3).
            Routes["stockcheck/profitloss"] = call =>
            {
                var check = Store.Find("stockcheck", call.Param("id"));
                if (check == null)
                {
                    return Fail(404, "单据不存在");
                }
                if ((int?)check["State"] != 2)
                {
                    return Fail(400, "单据未完成，不能生成盈亏单");
                }
                var lines = LineRows("stockcheck", (string)check["Id"]).ToList();
                foreach (var kind in new[] { Tuple.Create(0, "Profit", "PY", 1m), Tuple.Create(1, "Loss", "PK", -1m) })
                {
                    var items = new JArray();
                    foreach (var line in lines)
                    {
                        var difference = (((decimal?)line["CheckQty"] ?? 0) - ((decimal?)line["StockQty"] ?? 0)) * kind.Item4;
                        if (difference > 0)
                        {
                            var item = Out(line);
                            item.Remove("Id");
                            item.Remove("BillId");
                            item["SourceId"] = line["Id"];
                            item["Qty"] = difference;
                            items.Add(item);
                        }
                    }
                    if (items.Count > 0)
                    {
                        var bill = Create("stockprofitloss", call, new JObject
                        {
                            ["Type"] = kind.Item1,
                            ["Code"] = kind.Item3 + check["Code"],
                            ["BillDate"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
                            ["SourceId"] = check["Id"],
                            ["Qty"] = items.Sum(x => (decimal)x["Qty"]),
                            ["VarietyQty"] = items.Count,
                            ["Items"] = items,
                        });
                        check[kind.Item2 + "Id"] = bill["Id"];
                        check[kind.Item2 + "Code"] = bill["Code"];
                    }
                }
                check["State"] = 3;
                Stamp(check, call, "Modified");
                return Ok();
            };

            // A plan's maintainer is a user: saving names them; completing saves, then moves a new
            // plan (0) to completed (2).
            Routes["maintainplan/save"] = call =>
            {
                call.Body["MaintainName"] = (string)Store.Find("user", call.Param("maintainBy"))?["Name"];
                return Generic(call);
            };
            Routes["maintainplan/complete"] = call =>
            {
                var plan = Store.Find("maintainplan", call.Param("id"));
                if (plan == null)
                {
                    return Fail(404, "单据不存在");
                }
                if ((int?)plan["State"] != 0)
                {
                    return Fail(400, "单据当前状态不能完成");
                }
                call.Body["MaintainName"] = (string)Store.Find("user", call.Param("maintainBy"))?["Name"];
                Update("maintainplan", call, plan, call.Body);
                plan["State"] = 2;
                return Ok();
            };

            // Stock due for maintenance: each balance with stock whose ware has a maintenance rule
            // (Days); its next time is the last completed plan's MaintainTime (else its last entry,
            // else its creation) plus Days, due by end (default today) and from start; stock already
            // in an open plan (0) is left out. nearExpiry keeps the stock within its near-expiry days.
            Routes["stockmaintain/all"] = call =>
            {
                var today = DateTime.Today;
                var start = Date(call.Param("start"));
                var end = Date(call.Param("end")) ?? today;
                var maintainId = call.Param("maintainId");
                var nearExpiry = string.Equals(call.Param("nearExpiry"), "true", StringComparison.OrdinalIgnoreCase);
                call.Query.Remove("start");
                call.Query.Remove("end");
                Func<JToken, string> key = x => x["WareId"] + "|" + x["BatchNo"] + "|" + x["LocationId"];
                var plans = Store.Rows("maintainplan").ToDictionary(x => (string)x["Id"]);
                var planned = Store.Rows("maintainplanitem").Where(x => plans.ContainsKey((string)x["BillId"] ?? "")).ToList();
                var open = new HashSet<string>(planned.Where(x => (int?)plans[(string)x["BillId"]]["State"] == 0).Select(key));
                var rows = new List<JObject>();
                foreach (var balance in Filter(Store.Rows("stockbalance"), call).Where(x => ((decimal?)x["Qty"] ?? 0) > 0 && !open.Contains(key(x))))
                {
                    var maintain = Store.Find("maintain", (string)Store.Find("ware", (string)balance["WareId"])?["MaintainId"]);
                    if (maintain == null || (maintainId != null && (string)maintain["Id"] != maintainId))
                    {
                        continue;
                    }
                    var done = planned.Where(x => key(x) == key(balance) && (int?)plans[(string)x["BillId"]]["State"] == 2)
                        .Select(x => Date(Resources.Text(plans[(string)x["BillId"]]["MaintainTime"]))).Where(x => x != null).ToList();
                    var last = done.Max();
                    var next = (last ?? Date(Resources.Text(balance["LastEntryTime"])) ?? Date(Resources.Text(balance["CreatedTime"])) ?? today).AddDays((int?)maintain["Days"] ?? 30);
                    var expire = Date(Resources.Text(balance["ExpireDate"]));
                    var expireDays = expire == null ? (int?)null : (int)(expire.Value.Date - today).TotalDays;
                    if (next.Date > end.Date || (start != null && next.Date < start.Value.Date)
                        || (nearExpiry && !(expireDays <= NearExpiryDays(balance))))
                    {
                        continue;
                    }
                    var row = Out(balance);
                    row["MaintainDays"] = Resources.Text(maintain["Days"]);
                    row["Count"] = done.Count;
                    row["MaintainTime"] = last?.ToString("yyyy-MM-ddTHH:mm:ss");
                    row["NextMaintainTime"] = next.ToString("yyyy-MM-ddTHH:mm:ss");
                    row["NextDays"] = (int)(next.Date - today).TotalDays;
                    if (expire != null)
                    {
                        row["ExpriedDate"] = expire.Value.ToString("yyyy-MM-ddTHH:mm:ss");
                        row["ExpireDays"] = expireDays;
                    }
                    rows.Add(row);
                }
                return List(rows);
            };
        }

        private static JObject Coded(JObject record, string prefix)
        {
            if (string.IsNullOrEmpty((string)record["Code"]))
            {
                record["Code"] = prefix + record["Id"];
            }
            return record;
        }
    }
}
