// The warehouse server stand-in's stock ledger: the bills that move stock change the balances
// (stockbalance) and write movements (stockdetail). Each route that ends such a bill is wrapped:
// its moves are planned from the bill's lines before it runs, refused when they don't fit the stock,
// and booked once the route succeeded.
//
// A stock is named by OwnerId, WareId, BatchNo, ProduceDate, ExpireDate, LocationId and Qualified;
// a field that the line leaves out (or null) does not narrow the match, and unqualified stock comes
// first. Lines without a WareId name no stock and move nothing. Every balance keeps OccupyQty and
// ReplenishQty at 0 or more and their sum at most Qty. Movements carry the balance's fields, the
// signed Qty, Type 4 (in) or 5 (out), BillType as WorkloadView names them (80 库存初装, 3 补货,
// 4 移库, 8 不合格品, 9 报损, the pick's own for picks, 99 其它), SourceCode (the bill's code),
// SourceItemId (the line's Id) and the customer of the line or bill.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        private static readonly string[] StockKey = { "OwnerId", "WareId", "BatchNo", "ProduceDate", "ExpireDate", "LocationId", "Qualified" };

        /// <summary>
        /// The fields of StockBalance that a new balance takes from its line, and a movement from its balance.
        /// </summary>
        private static readonly string[] StockFields = ("WareId WareName WareCode WareSpec WareClass Dosageform ApprovalNumber Manufacturer Provenance "
            + "PackageQty PackageUnit Storage BatchNo ProduceDate ExpireDate Qualified SterilizationBatchNo UnitId UnitName UnitCode "
            + "NearExpiryId NearExpiryCode NearExpiryName NearExpiryDays OwnerId OwnerName OwnerCode WarehouseId WarehouseName WarehouseCode "
            + "AreaId AreaName AreaCode LocationId LocationName LocationCode SealType IsScan IsCold LicenceHolder ProductionLicense BoxCode").Split(' ');

        /// <summary>
        /// One change of one stock: the fields naming it, the changes of Qty, OccupyQty and ReplenishQty,
        /// the bill and line its movement names, and the balance found for it.
        /// </summary>
        private sealed class StockMove
        {
            public JObject Stock;
            public decimal Qty;
            public decimal Occupy;
            public decimal Replenish;
            public JObject Bill;
            public JObject Line;
            public int BillType;
            public JObject Balance;
        }

        partial void AddStockRoutes()
        {
            // Stock entry: audit adds each line at its location, else the ware's location, else the
            // first location by code (the line keeps it); unaudit takes it out again.
            Book("stockentry/audit", (bill, line, moves) =>
            {
                if (string.IsNullOrEmpty((string)line["LocationId"]))
                {
                    line["LocationId"] = WareLocation((string)line["WareId"]) ?? (string)Store.Rows("location").Where(x => (bool?)x["Deleted"] != true).OrderBy(x => (string)x["Code"]).FirstOrDefault()?["Id"];
                }
                return Change(moves, bill, line, Stock(line), Number(line, "Qty"), 80);
            });
            Book("stockentry/unaudit", (bill, line, moves) => Change(moves, bill, line, Stock(line), -Number(line, "Qty"), 99));

            // Profit (Type 0) adds, loss (Type 1) takes; batch adjustment moves the old batch to the new one.
            Book("stockprofitloss/complete", (bill, line, moves) => Change(moves, bill, line, Stock(line), Int(bill, "Type") == 1 ? -Number(line, "Qty") : Number(line, "Qty"), 99));
            Book("batchadjust/complete", (bill, line, moves) => Shift(moves, bill, line,
                Stock(line, "BatchNo", line["OldBatchNo"], "ProduceDate", line["OldProduceDate"], "ExpireDate", line["OldExpireDate"], "SterilizationBatchNo", line["OldSterilizationBatchNo"]), Stock(line), 99));
            Book("destruction/complete", (bill, line, moves) => Change(moves, bill, line, Stock(line), -Number(line, "Qty"), 9));

            // Stop and defect move qualified stock to unqualified (unaudit back); restore the other way.
            foreach (var pair in new[] { Tuple.Create("stop/audit", false), Tuple.Create("stop/unaudit", true), Tuple.Create("defect/audit", false), Tuple.Create("defect/unaudit", true), Tuple.Create("restore/complete", true) })
            {
                var qualified = pair.Item2;
                Book(pair.Item1, (bill, line, moves) => Shift(moves, bill, line, Stock(line, "Qualified", !qualified), Stock(line, "Qualified", qualified), 8));
            }

            // Replenishment: its task reserves the stock (ReplenishQty) and names the ware's location as
            // the putaway location; completion moves it there. A transfer's completion moves each line to
            // its putaway location. Both then count every line pulled and put away.
            Book("splitorder/createtask", (bill, line, moves) =>
            {
                if (string.IsNullOrEmpty((string)line["PutawayLocationId"]))
                {
                    var location = Store.Find("location", WareLocation((string)line["WareId"]));
                    if (location == null)
                    {
                        return "商品" + line["WareName"] + "没有设置商品货位，不能补货";
                    }
                    line["PutawayLocationId"] = location["Id"];
                    line["PutawayLocationName"] = location["Name"];
                    line["PutawayLocationCode"] = location["Code"];
                }
                moves.Add(new StockMove { Bill = bill, Line = line, Stock = Stock(line), Replenish = Number(line, "Qty") });
                return null;
            });
            Book("splitorder/complete", (bill, line, moves) => Shift(moves, bill, line, Stock(line), Putaway(line), 3, Number(line, "Qty")), Pulled);
            Book("transferorder/complete", (bill, line, moves) => Shift(moves, bill, line, Stock(line), Putaway(line), 4), Pulled);

            // The header of a new replenishment or transfer counts its lines' Qty.
            foreach (var route in new[] { "splitorder/create", "transferorder/create" })
            {
                var create = Route(route);
                Routes[route] = call =>
                {
                    var reply = create(call);
                    if (Succeeded(reply) && ((JObject)reply)["data"] is JObject data && Store.Find(call.Resource, (string)data["Id"]) is JObject bill)
                    {
                        var qty = LineRows(call.Resource, (string)bill["Id"]).Sum(x => Number(x, "Qty"));
                        bill["Qty"] = qty;
                        data["Qty"] = qty;
                    }
                    return reply;
                };
            }

            // Picks: generating them occupies stock for their lines (Allocate, from Generate); completing
            // them takes the goods out (and frees what they occupied); cancelling them frees it.
            Book("pick/complete", (bill, line, moves) => Located(line) ? Change(moves, bill, line, Stock(line), -Number(line, "Qty"), Int(bill, "BillType"), -Number(line, "Qty")) : null);
            Book("pick/cancel", (bill, line, moves) => Located(line) ? Change(moves, bill, line, Stock(line), 0, 0, -Number(line, "Qty")) : null);
        }

        /// <summary>
        /// Wraps the route that ends a bill. For each bill it names (by id, else ids) that is in a state the
        /// route moves from, plan gives the moves of each line that names a ware, or a refusal. The moves
        /// must fit the stock; once the route succeeded they are booked and done runs for each bill.
        /// </summary>
        private void Book(string route, Func<JObject, JObject, List<StockMove>, string> plan, Action<string, JObject> done = null)
        {
            var inner = Route(route);
            Routes[route] = call =>
            {
                var id = call.Id ?? call.Param("id");
                var bills = (id != null ? new List<string> { id } : Ids(call)).Select(x => Store.Find(call.Resource, x))
                    .Where(x => x != null && (!Flow.TryGetValue(call.Verb, out var flow) || flow.Item1.Contains(Int(x, "State")))).ToList();
                var moves = new List<StockMove>();
                var error = bills.SelectMany(bill => LineRows(call.Resource, (string)bill["Id"]).Where(x => !string.IsNullOrEmpty((string)x["WareId"])).ToList()
                    .Select(line => plan(bill, line, moves))).FirstOrDefault(x => x != null) ?? Fit(moves);
                if (error != null)
                {
                    return Fail(400, error);
                }
                var reply = inner(call);
                if (Succeeded(reply))
                {
                    Apply(call, moves);
                    bills.ForEach(x => done?.Invoke(call.Resource, x));
                }
                return reply;
            };
        }

        private Func<Call, object> Route(string route)
        {
            return Routes.TryGetValue(route, out var found) ? found : Generic;
        }

        private static bool Succeeded(object reply)
        {
            return reply is JObject o && (int?)o["code"] == 0;
        }

        private static bool Located(JObject line)
        {
            return !string.IsNullOrEmpty((string)line["LocationId"]);
        }

        private string WareLocation(string wareId)
        {
            return (string)Store.Rows("warelocation").FirstOrDefault(x => (string)x["WareId"] == wareId)?["LocationId"];
        }

        /// <summary>
        /// The stock a line names, with the given fields (name, value, ...) set otherwise.
        /// </summary>
        private static JObject Stock(JObject line, params object[] set)
        {
            var stock = (JObject)line.DeepClone();
            for (int i = 0; i < set.Length; i += 2)
            {
                stock[(string)set[i]] = set[i + 1] == null ? JValue.CreateNull() : JToken.FromObject(set[i + 1]);
            }
            return stock;
        }

        private static JObject Putaway(JObject line)
        {
            return Stock(line, "LocationId", line["PutawayLocationId"], "LocationName", line["PutawayLocationName"], "LocationCode", line["PutawayLocationCode"]);
        }

        private static string Change(List<StockMove> moves, JObject bill, JObject line, JObject stock, decimal qty, int billType, decimal occupy = 0)
        {
            moves.Add(new StockMove { Bill = bill, Line = line, Stock = stock, Qty = qty, Occupy = occupy, BillType = billType });
            return null;
        }

        /// <summary>
        /// The line's Qty taken from one stock (with its reservation for replenishment) and added to another.
        /// </summary>
        private static string Shift(List<StockMove> moves, JObject bill, JObject line, JObject from, JObject to, int billType, decimal replenish = 0)
        {
            moves.Add(new StockMove { Bill = bill, Line = line, Stock = from, Qty = -Number(line, "Qty"), Replenish = -replenish, BillType = billType });
            return Change(moves, bill, line, to, Number(line, "Qty"), billType);
        }

        /// <summary>
        /// Every line of a completed replenishment or transfer is pulled and put away in full; the header sums them.
        /// </summary>
        private void Pulled(string resource, JObject bill)
        {
            var lines = LineRows(resource, (string)bill["Id"]).ToList();
            foreach (var line in lines)
            {
                line["PullQty"] = line["Qty"];
                line["PutawayQty"] = line["Qty"];
            }
            bill["PullQty"] = lines.Sum(x => Number(x, "Qty"));
            bill["PutawayQty"] = bill["PullQty"];
        }

        /// <summary>
        /// Copies the fields that the source holds (not null).
        /// </summary>
        private static void Copy(JObject from, JObject to, params string[] fields)
        {
            foreach (var field in fields.Where(x => from[x] != null && from[x].Type != JTokenType.Null))
            {
                to[field] = from[field].DeepClone();
            }
        }

        private static bool Same(JObject stock, JObject balance)
        {
            return StockKey.All(f => stock[f] == null || stock[f].Type == JTokenType.Null || Resources.Text(stock[f]) == Resources.Text(balance[f]));
        }

        /// <summary>
        /// Whether the balance keeps its rule after the moves found for it so far and this one; if so, records its new figures.
        /// </summary>
        private static bool Fits(JObject balance, StockMove move, Dictionary<JObject, decimal[]> after)
        {
            var now = after.TryGetValue(balance, out var known) ? known : new[] { Number(balance, "Qty"), Number(balance, "OccupyQty"), Number(balance, "ReplenishQty") };
            var next = new[] { now[0] + move.Qty, now[1] + move.Occupy, now[2] + move.Replenish };
            if (next[1] < 0 || next[2] < 0 || next[1] + next[2] > next[0])
            {
                return false;
            }
            after[balance] = next;
            return true;
        }

        /// <summary>
        /// Finds each move's balance: the first one that the move leaves within its rule, else a new one
        /// where stock is added at a location. Gives the refusal when a move finds none.
        /// </summary>
        private string Fit(List<StockMove> moves)
        {
            var after = new Dictionary<JObject, decimal[]>();
            var made = new List<JObject>();
            foreach (var move in moves)
            {
                move.Balance = Store.Rows("stockbalance").Concat(made).Where(x => Same(move.Stock, x)).OrderBy(x => (bool?)x["Qualified"] == true).FirstOrDefault(x => Fits(x, move, after));
                if (move.Balance == null && move.Qty > 0 && move.Occupy == 0 && move.Replenish == 0)
                {
                    if (string.IsNullOrEmpty((string)move.Stock["LocationId"]))
                    {
                        return "商品" + move.Stock["WareName"] + "没有货位，请先设置货位";
                    }
                    move.Balance = NewBalance(move.Stock);
                    made.Add(move.Balance);
                    Fits(move.Balance, move, after);
                }
                if (move.Balance == null)
                {
                    return "库存不足：" + move.Stock["WareName"] + " 批号" + move.Stock["BatchNo"];
                }
            }
            return null;
        }

        /// <summary>
        /// A balance of nothing yet, with the stock's fields and those of its location (and the ware's
        /// near-expiry rule and provenance when the line has none).
        /// </summary>
        private JObject NewBalance(JObject stock)
        {
            var balance = new JObject { ["Qualified"] = true };
            Copy(stock, balance, StockFields);
            var location = Store.Find("location", (string)stock["LocationId"]);
            if (location != null)
            {
                Copy(new JObject { ["LocationName"] = location["Name"], ["LocationCode"] = location["Code"] }, balance, "LocationName", "LocationCode");
                Copy(location, balance, "WarehouseId", "WarehouseName", "WarehouseCode", "AreaId", "AreaName", "AreaCode", "SealType");
            }
            var ware = Store.Find("ware", (string)stock["WareId"]);
            if (ware != null)
            {
                Copy(ware, balance, new[] { "NearExpiryId", "Provenance" }.Where(x => balance[x] == null).ToArray());
            }
            balance["Qty"] = 0m;
            balance["OccupyQty"] = 0m;
            balance["ReplenishQty"] = 0m;
            return balance;
        }

        /// <summary>
        /// Books the moves: new balances are stored, each balance changed, and a movement written for each change of Qty.
        /// </summary>
        private void Apply(Call call, List<StockMove> moves)
        {
            foreach (var move in moves)
            {
                var balance = move.Balance;
                if (balance["Id"] == null)
                {
                    Stamp(balance, call, "Created");
                    Join(balance);
                    Store.Add("stockbalance", balance);
                }
                balance["Qty"] = Number(balance, "Qty") + move.Qty;
                balance["OccupyQty"] = Number(balance, "OccupyQty") + move.Occupy;
                balance["ReplenishQty"] = Number(balance, "ReplenishQty") + move.Replenish;
                Stamp(balance, call, "Modified");
                if (move.Qty > 0)
                {
                    balance["LastEntryTime"] = balance["ModifiedTime"];
                }
                if (move.Qty == 0)
                {
                    continue;
                }
                var detail = new JObject();
                Copy(balance, detail, StockFields);
                Copy(move.Bill, detail, "CustomerId", "CustomerName", "CustomerCode");
                Copy(move.Line, detail, "CustomerId", "CustomerName", "CustomerCode");
                detail["Type"] = move.Qty > 0 ? 4 : 5;
                detail["BillType"] = move.BillType;
                detail["SourceCode"] = move.Bill["Code"]?.DeepClone();
                detail["SourceItemId"] = move.Line["Id"]?.DeepClone();
                detail["Qty"] = move.Qty;
                Stamp(detail, call, "Created");
                Store.Add("stockdetail", detail);
            }
        }

        /// <summary>
        /// The balances that may serve a pick line that names a ware: those of its owner, ware, batch and
        /// dates (those it names) in qualified stock, the earliest expiry first.
        /// </summary>
        private List<JObject> Serving(JObject line)
        {
            var wanted = Stock(line, "LocationId", null, "Qualified", (bool?)line["Qualified"] ?? true);
            foreach (var field in new[] { "OwnerId", "BatchNo", "ProduceDate", "ExpireDate" }.Where(x => string.IsNullOrEmpty((string)wanted[x])))
            {
                wanted[field] = null;
            }
            return Store.Rows("stockbalance").Where(x => Same(wanted, x)).OrderBy(x => Resources.Text(x["ExpireDate"])).ToList();
        }

        private static decimal Free(JObject balance)
        {
            return Number(balance, "Qty") - Number(balance, "OccupyQty") - Number(balance, "ReplenishQty");
        }

        /// <summary>
        /// The ware of the first pick line that the free stock can't serve in full when the lines are served
        /// in their order as Allocate serves them, or null when it serves them all.
        /// </summary>
        private string Shortage(IEnumerable<JObject> lines)
        {
            var taken = new Dictionary<JObject, decimal>();
            foreach (var line in lines.Where(x => !string.IsNullOrEmpty((string)x["WareId"])))
            {
                var need = Number(line, "Qty");
                foreach (var balance in Serving(line))
                {
                    taken.TryGetValue(balance, out var used);
                    var qty = Math.Max(0, Math.Min(need, Free(balance) - used));
                    taken[balance] = used + qty;
                    need -= qty;
                }
                if (need > 0)
                {
                    return (string)line["WareName"];
                }
            }
            return null;
        }

        /// <summary>
        /// Gives each line of a new pick that names a ware its stock from the balances that may serve it
        /// (Serving), each as far as it is free. A line served by several balances is split; what none can
        /// serve stays a line without a location, occupying nothing. The ware fields that the line leaves
        /// empty are taken from the balance.
        /// </summary>
        private void Allocate(JObject pick)
        {
            var rowno = LineRows("pick", (string)pick["Id"]).Max(x => (int?)x["Rowno"]) ?? 0;
            foreach (var line in LineRows("pick", (string)pick["Id"]).Where(x => !string.IsNullOrEmpty((string)x["WareId"]) && !Located(x)).ToList())
            {
                var original = (JObject)line.DeepClone();
                var need = Number(line, "Qty");
                var target = line;
                foreach (var balance in Serving(line))
                {
                    var qty = Math.Min(need, Free(balance));
                    if (qty <= 0)
                    {
                        continue;
                    }
                    target = target ?? Store.Add("pickitem", Stock(original, "Id", Store.NewId(), "Rowno", ++rowno));
                    Copy(balance, target, "LocationId", "LocationName", "LocationCode", "WarehouseName", "WarehouseCode", "AreaName", "AreaCode", "SealType", "BatchNo", "ProduceDate", "ExpireDate", "Qualified");
                    Copy(balance, target, new[] { "WareName", "WareCode", "WareSpec", "WareClass", "Dosageform", "ApprovalNumber", "Manufacturer", "Provenance", "PackageQty", "PackageUnit", "Storage",
                        "SterilizationBatchNo", "UnitId", "UnitName", "IsScan", "IsCold", "LicenceHolder", "ProductionLicense" }.Where(x => Empty(target[x])).ToArray());
                    target["Qty"] = qty;
                    balance["OccupyQty"] = Number(balance, "OccupyQty") + qty;
                    need -= qty;
                    target = null;
                }
                if (need > 0 && target == null)
                {
                    Store.Add("pickitem", Stock(original, "Id", Store.NewId(), "Rowno", ++rowno, "Qty", need));
                }
            }
        }
    }
}
