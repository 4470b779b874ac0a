// The warehouse server stand-in's outbound routes: pick orders from out orders, waves, picking,
// out-checks and transport bills, each computed from the Store.
//
// States: outorder 0 new, 1 in a wave, 2 picking, 3 picked, 4 checked (Failed to match: no picks
// until renewed); pick 0 to pick, 1 picking,
// 2 picked, 3 checked, 9 cancelled (Type 1 whole pieces, 2 part pieces); outcheck 0, 9 cancelled
// (its picks and order picked again); transportbill 0, 2 confirmed (generic confirm), 9 cancelled.
// A cancelled pick's or check's lines are not offered to later steps.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddOutboundRoutes()
        {
            // Out orders: the split into whole and part pieces, and pick orders made from it.
            Routes["outorder/calcsplit"] = call => List(Ids(call).Select(x => Store.Find("outorder", x)).Where(x => x != null).SelectMany(Split));
            Routes["pick/generate"] = call => Generate(call, Ids(call));
            Routes["policy/pick/generate"] = call =>
            {
                var policy = Store.Find("policy/pick", call.Param("id"));
                if (policy == null)
                {
                    return Fail(404, "拣货策略不存在");
                }
                var orders = Store.Rows("outorder").Where(x => Int(x, "State") <= 1 && (bool?)x["Failed"] != true);
                var count = (int?)policy["OrderQty"];
                return Generate(call, (count > 0 ? orders.Take(count.Value) : orders).Select(x => (string)x["Id"]).ToList());
            };

            // Pick orders: the code may be the pick's or its out order's; box codes are on the pick or its lines.
            Routes["pick/list"] = call =>
            {
                if (call.Id != null)
                {
                    return Lines("pick", call.Id);
                }
                var code = call.Param("code");
                call.Query.Remove("code");
                return Paged(Filter(Store.Rows("pick"), call).Where(x => code == null || (string)x["Code"] == code || (string)x["SourceCode"] == code), call);
            };
            Routes["pick/boxcode"] = call =>
            {
                var code = call.Param("code");
                call.Query.Remove("code");
                return Paged(Filter(Store.Rows("pick"), call).Where(x => InBox(x, code)), call);
            };
            Routes["outorder/boxcode"] = call =>
            {
                var code = call.Param("code");
                call.Query.Remove("code");
                var orders = new HashSet<string>(Store.Rows("pick").Where(x => InBox(x, code)).Select(x => (string)x["SourceId"]));
                return Paged(Filter(Store.Rows("outorder"), call).Where(x => orders.Contains((string)x["Id"])), call);
            };
            Routes["pick/scheduling"] = call =>
            {
                var userId = (string)Store.Rows("config").FirstOrDefault(x => (string)x["Code"] == "200010")?["Value"];
                var user = Store.Find("user", userId);
                if (user == null)
                {
                    return Fail(400, "未设置自动分配的拣货员工");
                }
                return Assign(call, Ids(call), user);
            };
            Routes["pick/allocate"] = call =>
            {
                var user = Store.Find("user", call.Param("userId"));
                return user == null ? Fail(404, "拣货员不存在") : Assign(call, Ids(call), user);
            };
            Routes["pick/free"] = call =>
            {
                var pick = Store.Find("pick", call.Id);
                if (pick == null || Int(pick, "State") > 1)
                {
                    return Fail(400, "只能释放待拣货或拣货中的拣货单");
                }
                pick["PickBy"] = null;
                pick["PickerName"] = null;
                return Ok();
            };
            Routes["pick/createwholetask"] = call => StartTask(call, Store.Find("pick", call.Id), 1, null);
            Routes["pick/createparttask"] = call =>
            {
                var container = Store.Find("container", call.Param("containerId"));
                return container == null ? Fail(404, "周转箱不存在") : StartTask(call, Store.Find("pick", call.Param("id")), 2, container);
            };
            Routes["pick/complete"] = call =>
            {
                var picks = Ids(call).Select(x => Store.Find("pick", x)).Where(x => x != null).ToList();
                if (picks.Count == 0 || picks.Any(x => Int(x, "State") > 1))
                {
                    return Fail(400, "只能完成待拣货或拣货中的拣货单");
                }
                var lines = new List<JObject>();
                foreach (var pick in picks)
                {
                    pick["State"] = 2;
                    Stamp(pick, call, "Modified");
                    foreach (var line in LineRows("pick", (string)pick["Id"]))
                    {
                        line["PickQty"] = line["Qty"];
                        lines.Add(line);
                    }
                    var order = Store.Find("outorder", (string)pick["SourceId"]);
                    if (order != null && PicksOf(order).All(x => Int(x, "State") >= 2))
                    {
                        order["State"] = 3;
                    }
                }
                return List(lines);
            };

            // Waves group new out orders; their lines stay on the orders.
            Routes["waveorder/create"] = call =>
            {
                var orders = Ids(call).Select(x => Store.Find("outorder", x)).Where(x => x != null).ToList();
                if (orders.Count == 0 || orders.Any(x => Int(x, "State") != 0))
                {
                    return Fail(400, "只能把待配货的出库单组成波次");
                }
                var wave = Create("waveorder", call, new JObject { ["BillDate"] = DateTime.Today.ToString("yyyy-MM-dd") });
                wave["Code"] = "BC" + wave["Id"];
                foreach (var order in orders)
                {
                    order["State"] = 1;
                    order["WaveId"] = wave["Id"];
                    order["WaveCode"] = wave["Code"];
                }
                Total(wave);
                return Ok();
            };
            Routes["waveorder/delete"] = call =>
            {
                var wave = Store.Find("waveorder", call.Id);
                if (wave == null)
                {
                    return Fail(404, "波次不存在");
                }
                foreach (var order in WaveOrders(wave).ToList())
                {
                    Unwave(order);
                }
                Remove("waveorder", call.Id);
                return Ok();
            };
            Routes["waveorder/remove"] = call =>
            {
                var order = Store.Find("outorder", call.Id);
                var wave = Store.Find("waveorder", (string)order?["WaveId"]);
                if (wave == null || Int(order, "State") != 1)
                {
                    return Fail(400, "订单不在待拣货的波次中");
                }
                Unwave(order);
                Total(wave);
                return Ok();
            };
            Routes["waveorder/items"] = call => List(WaveOrders(Store.Find("waveorder", call.Param("id"))));
            Routes["waveorder/ware/all"] = call => List(WaveOrders(Store.Find("waveorder", call.Param("billId")))
                .SelectMany(x => LineRows("outorder", (string)x["Id"]))
                .GroupBy(x => (string)x["WareId"] + "|" + (string)x["BatchNo"])
                .Select(g =>
                {
                    var ware = (JObject)g.First().DeepClone();
                    ware["Qty"] = g.Sum(x => (decimal?)x["Qty"] ?? 0);
                    return ware;
                }));
            Routes["waveorder/listallunpick"] = call =>
            {
                var rows = Store.Rows("outorder").Where(x => Int(x, "State") <= 1).SelectMany(order => LineRows("outorder", (string)order["Id"]).Select(line =>
                {
                    var row = (JObject)line.DeepClone();
                    foreach (var field in new[] { "Code", "BillDate", "BillType", "SourceCode", "OwnerId", "OwnerName", "CustomerId", "CustomerName", "WaveId", "WaveCode" })
                    {
                        if (order[field] != null)
                        {
                            row[field] = order[field].DeepClone();
                        }
                    }
                    return row;
                })).ToList();
                if (call.Param("billCode") != null)
                {
                    call.Query["code"] = call.Param("billCode");
                    call.Query.Remove("billCode");
                }
                return Paged(Filter(rows, call), call);
            };

            // Out-checks: a picked out order (type 0) or pick order (type 1) with its checked lines.
            Routes["outcheck/confirm"] = call =>
            {
                var type = Int(call.Body, "type");
                var pick = type == 1 ? Store.Find("pick", call.Param("id")) : null;
                var order = Store.Find("outorder", type == 1 ? (string)pick?["SourceId"] : call.Param("id"));
                if (type == 1 ? pick == null || Int(pick, "State") != 2 : order == null || Int(order, "State") != 3)
                {
                    return Fail(400, "单据不存在或不是已拣货状态，不能复核");
                }
                var items = new JArray();
                foreach (var item in (call.Body.GetValue("items", StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray()).OfType<JObject>())
                {
                    var line = Store.Find("pickitem", Resources.Text(item.GetValue("sourceItemId", StringComparison.OrdinalIgnoreCase)));
                    var checkItem = line == null ? new JObject() : (JObject)line.DeepClone();
                    checkItem.Remove("Id");
                    checkItem.Remove("BillId");
                    checkItem.Remove("Rowno");
                    // What the client leaves empty (null, "", 0, false) keeps the pick line's copy.
                    Resources.Merge(checkItem, new JObject(item.Properties().Where(x => !Empty(x.Value) || Empty(checkItem.GetValue(x.Name, StringComparison.OrdinalIgnoreCase)))));
                    checkItem["BillCode"] = order?["Code"];
                    checkItem["BillDate"] = order?["BillDate"];
                    checkItem["CustomerId"] = order?["CustomerId"];
                    checkItem["CustomerName"] = order?["CustomerName"];
                    checkItem["TransportState"] = 0;
                    items.Add(checkItem);
                    if (line != null)
                    {
                        line["CheckQty"] = item.GetValue("qty", StringComparison.OrdinalIgnoreCase);
                    }
                }
                var check = Create("outcheck", call, new JObject
                {
                    ["Type"] = type,
                    ["OrderId"] = order?["Id"],
                    ["OrderCode"] = order?["Code"],
                    ["SourceCode"] = order?["SourceCode"],
                    ["OwnerId"] = order?["OwnerId"],
                    ["CustomerId"] = order?["CustomerId"],
                    ["CustomerName"] = order?["CustomerName"],
                    ["BillDate"] = DateTime.Today.ToString("yyyy-MM-dd"),
                    ["CheckName1"] = call.User?["Name"],
                    ["CheckTime1"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    ["TransportState"] = 0,
                    ["items"] = items,
                });
                Coded(check, "FH");
                foreach (var checkedPick in type == 1 ? new[] { pick } : PicksOf(order).Where(x => Int(x, "State") == 2).ToArray())
                {
                    checkedPick["State"] = 3;
                }
                if (order != null && PicksOf(order).All(x => Int(x, "State") == 3 || Int(x, "State") == 9))
                {
                    order["State"] = 4;
                }
                return Ok(new JObject { ["id"] = check["Id"] });
            };
            // Lines offered (no billId) are not those of cancelled checks.
            Routes["outcheck/items"] = call => List(Filter(Store.Rows("outcheckitem"), call).Where(x => call.Param("billId") != null || Int(Store.Find("outcheck", (string)x["BillId"]) ?? new JObject(), "State") != 9));
            Routes["outcheck/cancel"] = call =>
            {
                var check = Store.Find("outcheck", call.Id);
                if (check == null || Int(check, "State") != 0 || Int(check, "TransportState") != 0)
                {
                    return Fail(400, "只能取消未交寄的复核单");
                }
                check["State"] = 9;
                Stamp(check, call, "Modified");
                // Its picks and order are picked again, their lines not yet checked.
                foreach (var line in LineRows("outcheck", (string)check["Id"]).Select(x => Store.Find("pickitem", (string)x["SourceItemId"])).Where(x => x != null))
                {
                    line["CheckQty"] = 0;
                    var pick = Store.Find("pick", (string)line["BillId"]);
                    if (pick != null && Int(pick, "State") == 3)
                    {
                        pick["State"] = 2;
                    }
                }
                var order = Store.Find("outorder", (string)check["OrderId"]);
                if (order != null && Int(order, "State") == 4)
                {
                    order["State"] = 3;
                }
                return Ok();
            };

            // Print tags keep the pick or out order they were made for as BillId.
            Routes["printtag/create"] = call =>
            {
                var fields = (JObject)call.Body.DeepClone();
                fields["BillId"] = call.Param("id");
                return Ok(Out(Create("printtag", call, fields)));
            };

            // Transport bills carry out-check lines; creating one marks them sent, cancelling frees them.
            Routes["transportbill/create"] = call =>
            {
                var bill = Create("transportbill", call, call.Body);
                if (string.IsNullOrEmpty((string)bill["Code"]))
                {
                    bill["Code"] = "YS" + bill["Id"];
                }
                Transport(bill, 1);
                return Ok(Out(bill));
            };
            Routes["transportbill/cancel"] = call =>
            {
                var bill = Store.Find("transportbill", call.Id);
                if (bill == null || Int(bill, "State") != 0)
                {
                    return Fail(400, "只能取消待确认的运输单");
                }
                bill["State"] = 9;
                Stamp(bill, call, "Modified");
                Transport(bill, 0);
                return Ok();
            };
        }

        private static int Int(JObject record, string field)
        {
            return (int?)record.GetValue(field, StringComparison.OrdinalIgnoreCase) ?? 0;
        }

        private static bool Empty(JToken token)
        {
            return new[] { "", "0", "False" }.Contains(Resources.Text(token));
        }

        private static List<string> Ids(Call call)
        {
            return (call.Body.GetValue("ids", StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray()).Select(x => (string)x).ToList();
        }

        private IEnumerable<JObject> PicksOf(JObject order)
        {
            return Store.Rows("pick").Where(x => (string)x["SourceId"] == (string)order["Id"]);
        }

        private bool InBox(JObject pick, string code)
        {
            return code != null && ((string)pick["BoxCode"] == code || LineRows("pick", (string)pick["Id"]).Any(x => (string)x["BoxCode"] == code));
        }

        /// <summary>
        /// An out order's lines split into whole packages (Type 1) and the remaining part pieces (Type 2).
        /// </summary>
        private IEnumerable<JObject> Split(JObject order)
        {
            foreach (var line in LineRows("outorder", (string)order["Id"]))
            {
                var qty = (decimal?)line["Qty"] ?? 0;
                var package = (decimal?)line["PackageQty"] ?? 0;
                var whole = package > 0 ? Math.Floor(qty / package) * package : 0;
                foreach (var part in new[] { Tuple.Create(1, whole), Tuple.Create(2, qty - whole) }.Where(x => x.Item2 > 0))
                {
                    var item = (JObject)line.DeepClone();
                    item.Remove("Id");
                    item.Remove("BillId");
                    item["Type"] = part.Item1;
                    item["Qty"] = part.Item2;
                    item["OwnerId"] = order["OwnerId"];
                    item["OwnerName"] = order["OwnerName"];
                    item["SourceItemId"] = line["Id"];
                    yield return item;
                }
            }
        }

        private JObject Generate(Call call, List<string> ids)
        {
            var orders = ids.Select(x => Store.Find("outorder", x)).Where(x => x != null).ToList();
            if (orders.Count == 0 || orders.Any(x => Int(x, "State") > 1))
            {
                return Fail(400, "只能为待配货或已组波的出库单生成拣货单");
            }
            var failed = new List<JObject>();
            foreach (var order in orders)
            {
                var groups = Split(order).ToList().GroupBy(x => (int)x["Type"]).ToList();
                var shortage = Shortage(groups.SelectMany(x => x));
                if (shortage != null)
                {
                    order["Failed"] = true;
                    order["FailedReason"] = "库存不足：" + shortage;
                    failed.Add(order);
                    continue;
                }
                foreach (var group in groups)
                {
                    var items = new JArray(group.Select(x =>
                    {
                        x.Remove("Type");
                        x["SourceId"] = order["Id"];
                        x["SourceCode"] = order["Code"];
                        x["CustomerId"] = order["CustomerId"];
                        x["CustomerName"] = order["CustomerName"];
                        x["PickQty"] = 0;
                        x["CheckQty"] = 0;
                        return x;
                    }));
                    var pick = Create("pick", call, new JObject
                    {
                        ["Type"] = group.Key,
                        ["BillDate"] = DateTime.Today.ToString("yyyy-MM-dd"),
                        ["SourceId"] = order["Id"],
                        ["SourceCode"] = order["Code"],
                        ["BillType"] = (int?)order["BillType"] ?? 0,
                        ["CustomerId"] = order["CustomerId"],
                        ["CustomerName"] = order["CustomerName"],
                        ["Qty"] = group.Sum(x => (decimal)x["Qty"]),
                        ["VarietyQty"] = group.Select(x => (string)x["WareId"]).Distinct().Count(),
                        ["items"] = items,
                    });
                    Coded(pick, "JH");
                    foreach (var line in LineRows("pick", (string)pick["Id"]))
                    {
                        line["BillCode"] = pick["Code"];
                    }
                    Allocate(pick);
                }
                order["State"] = 2;
            }
            return failed.Count == orders.Count ? Fail(400, string.Join("；", failed.Select(x => (string)x["FailedReason"]).Distinct())) : Ok();
        }

        private JObject Assign(Call call, List<string> ids, JObject user)
        {
            var picks = ids.Select(x => Store.Find("pick", x)).Where(x => x != null).ToList();
            if (picks.Count == 0 || picks.Any(x => Int(x, "State") > 1))
            {
                return Fail(400, "只能分配待拣货或拣货中的拣货单");
            }
            foreach (var pick in picks)
            {
                pick["PickBy"] = user["Id"];
                pick["PickerName"] = user["Name"];
                Stamp(pick, call, "Modified");
            }
            return Ok();
        }

        private JObject StartTask(Call call, JObject pick, int type, JObject container)
        {
            if (pick == null || Int(pick, "Type") != type || Int(pick, "State") != 0)
            {
                return Fail(400, type == 1 ? "只能为待拣货的整件拣货单生成任务" : "只能为待拣货的零件拣货单生成任务");
            }
            pick["State"] = 1;
            if (container != null)
            {
                pick["ContainerId"] = container["Id"];
                pick["BoxCode"] = container["Code"];
            }
            else
            {
                foreach (var line in LineRows("pick", (string)pick["Id"]).Where(x => string.IsNullOrEmpty((string)x["BoxCode"])))
                {
                    line["BoxCode"] = pick["Code"] + "-" + line["Rowno"];
                }
            }
            Stamp(pick, call, "Modified");
            return Ok();
        }

        private IEnumerable<JObject> WaveOrders(JObject wave)
        {
            return wave == null ? Enumerable.Empty<JObject>() : Store.Rows("outorder").Where(x => (string)x["WaveId"] == (string)wave["Id"]);
        }

        private static void Unwave(JObject order)
        {
            if (Int(order, "State") == 1)
            {
                order["State"] = 0;
            }
            order["WaveId"] = null;
            order["WaveCode"] = null;
        }

        private void Total(JObject wave)
        {
            var orders = WaveOrders(wave).ToList();
            var lines = orders.SelectMany(x => LineRows("outorder", (string)x["Id"])).ToList();
            wave["OrderTotal"] = orders.Count;
            wave["Qty"] = lines.Sum(x => (decimal?)x["Qty"] ?? 0);
            wave["VarietyQty"] = lines.Select(x => (string)x["WareId"]).Distinct().Count();
        }

        private void Transport(JObject bill, int state)
        {
            foreach (var line in LineRows("transportbill", (string)bill["Id"]))
            {
                var checkItem = Store.Find("outcheckitem", (string)line["SourceItemId"]);
                if (checkItem == null)
                {
                    continue;
                }
                checkItem["TransportState"] = state;
                var check = Store.Find("outcheck", (string)checkItem["BillId"]);
                if (check != null)
                {
                    check["TransportState"] = LineRows("outcheck", (string)check["Id"]).All(x => Int(x, "TransportState") == 1) ? 1 : 0;
                }
            }
        }
    }
}
