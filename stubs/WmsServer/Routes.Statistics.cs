// The warehouse server stand-in: routes of the statistics and trace-code views (stock movements
// and balances, near-expiry warning, differences, workload, occupation, trace-code upload), each
// computed from the Store. Movements are stockdetail records with a signed Qty (out is negative);
// balances are stockbalance records; both name a stock by OwnerId, WareId, BatchNo, LocationId and
// Qualified.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddStatisticsRoutes()
        {
            // The movements of a balance: sourceItemId naming a stockbalance gives that stock's movements.
            Routes["stockdetail/all"] = call =>
            {
                var balance = Store.Find("stockbalance", call.Param("sourceItemId"));
                if (balance == null)
                {
                    return Generic(call);
                }
                return List(Movements(balance).OrderBy(x => Resources.Text(x["CreatedTime"])));
            };

            // zero=false leaves out the balances whose Qty is 0.
            Func<Call, object> balances = call =>
            {
                var zero = call.Param("zero");
                call.Query.Remove("zero");
                call.Body.Remove("zero");
                var rows = Filter(Store.Rows("stockbalance"), call).Where(x => zero == null || bool.Parse(zero) || (decimal?)x["Qty"] != 0);
                return call.Verb == "export" ? (object)Csv(rows) : Paged(rows, call);
            };
            Routes["stockbalance/list"] = balances;
            Routes["stockbalance/export"] = balances;

            // Near expiry: a balance in stock whose ExpireDate falls within its near-expiry days from
            // today; the days are the balance's NearExpiryDays, else those of its nearexpiry record.
            Func<Call, object> nearExpiries = call =>
            {
                var rows = new List<JObject>();
                foreach (var balance in Filter(Store.Rows("stockbalance"), call).Where(x => ((decimal?)x["Qty"] ?? 0) > 0))
                {
                    var days = NearExpiryDays(balance);
                    var expire = Date(Resources.Text(balance["ExpireDate"]));
                    if (days != null && expire != null && expire.Value.Date <= DateTime.Today.AddDays(days.Value))
                    {
                        var row = Out(balance);
                        row["NearExpiryDays"] = days;
                        rows.Add(row);
                    }
                }
                return call.Verb == "export" ? (object)Csv(rows) : Paged(rows, call);
            };
            Routes["stockbalance/nearexpiries"] = nearExpiries;
            Routes["stockbalance/nearexpiry/export"] = nearExpiries;

            // Differences: the balances whose Qty is not the sum of their movements' Qty.
            Routes["stockbalance/differences"] = call => List(Filter(Store.Rows("stockbalance"), call)
                .Where(x => ((decimal?)x["Qty"] ?? 0) != Movements(x).Sum(m => (decimal?)m["Qty"] ?? 0)));

            // Workload: putaway movements (Type 4, inbound) and removal movements (Type 5, outbound)
            // within start/end, summed by operator, owner, direction and bill type.
            Routes["workload/list"] = call => List(Filter(Store.Rows("stockdetail"), call)
                .Where(x => (int?)x["Type"] == 4 || (int?)x["Type"] == 5)
                .GroupBy(x => new { Name = (string)x["CreatedName"], Owner = (string)x["OwnerId"], Type = (int)x["Type"] == 4 ? 0 : 1, BillType = (int?)x["BillType"] ?? 0 })
                .Select(g =>
                {
                    var qty = g.Select(x => Math.Abs((decimal?)x["Qty"] ?? 0)).ToList();
                    var package = g.Select(x => (decimal?)x["PackageQty"] ?? 0).ToList();
                    var pieces = qty.Select((q, i) => package[i] > 0 ? Math.Floor(q / package[i]) : 0).ToList();
                    return new JObject
                    {
                        ["CreatedName"] = g.Key.Name,
                        ["OwnerId"] = g.Key.Owner,
                        ["OwnerName"] = g.First()["OwnerName"],
                        ["OwnerCode"] = g.First()["OwnerCode"],
                        ["Type"] = g.Key.Type,
                        ["BillType"] = g.Key.BillType,
                        ["Qty0"] = qty.Sum(),
                        ["Pcs0"] = pieces.Sum(),
                        ["Lcl0"] = qty.Select((q, i) => q - pieces[i] * package[i]).Sum(),
                        ["ItemCount0"] = g.Select(x => (string)x["WareId"]).Distinct().Count(),
                        ["OrderCount0"] = g.Select(x => (string)x["SourceCode"]).Distinct().Count(),
                    };
                }));

            // Occupation: the lines of the pick bills not yet completed or cancelled (State 0 or 1),
            // start/end bounding the bill's date; wareId, locationId and batchNo filter the lines.
            Routes["stockoccupy/list"] = call =>
            {
                var bills = Filter(Store.Rows("pick"), new Call { Query = { ["start"] = call.Param("start"), ["end"] = call.Param("end") } })
                    .Where(x => ((int?)x["State"] ?? 0) <= 1).ToDictionary(x => (string)x["Id"]);
                call.Query.Remove("start");
                call.Query.Remove("end");
                return List(Filter(Store.Rows("pickitem"), call).Where(x => bills.ContainsKey((string)x["BillId"])).Select(x =>
                {
                    var bill = bills[(string)x["BillId"]];
                    return new JObject
                    {
                        ["BillType"] = "拣货单",
                        ["BillDate"] = bill["BillDate"],
                        ["Code"] = bill["Code"],
                        ["SourceCode"] = bill["SourceCode"],
                        ["ErpCode"] = bill["ErpCode"],
                        ["OccupyQty"] = x["Qty"],
                        ["WareCode"] = x["WareCode"],
                        ["WareName"] = x["WareName"],
                        ["WareSpec"] = x["WareSpec"],
                        ["Manufacturer"] = x["Manufacturer"],
                        ["LocationName"] = x["LocationName"],
                        ["BatchNo"] = x["BatchNo"],
                        ["ProduceDate"] = x["ProduceDate"],
                        ["ExpireDate"] = x["ExpireDate"],
                    };
                }));
            };

            // Trace-code upload: no drug-trace platform here, so an upload marks the bill uploaded
            // (State 1, UploadTime); a bill already uploaded or without codes is refused.
            Func<Call, string, string> upload = (call, id) =>
            {
                var bill = Store.Find("tracecode", id);
                if (bill == null)
                {
                    return "单据不存在";
                }
                if (((int?)bill["State"] ?? 0) != 0)
                {
                    return "单据" + bill["Code"] + "已上传";
                }
                if (!LineRows("tracecode", id).Any())
                {
                    return "单据" + bill["Code"] + "没有追溯码";
                }
                bill["State"] = 1;
                bill["UploadTime"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
                Stamp(bill, call, "Modified");
                return null;
            };
            Routes["alihealth/upload"] = call =>
            {
                var error = upload(call, call.Id);
                return error == null ? Ok() : Fail(400, error);
            };
            Routes["alihealth/batchupload"] = call =>
            {
                var ids = call.Body.GetValue("ids", StringComparison.OrdinalIgnoreCase) is JArray array ? array.Select(x => (string)x).ToList() : new List<string>();
                var errors = ids.Select(x => upload(call, x)).Where(x => x != null).ToList();
                return errors.Count == 0 ? Ok() : Fail(400, string.Join("；", errors));
            };
        }

        /// <summary>
        /// A balance's near-expiry days: its NearExpiryDays, else those of its nearexpiry record.
        /// </summary>
        private int? NearExpiryDays(JObject balance)
        {
            return (int?)balance["NearExpiryDays"] ?? (int?)Store.Find("nearexpiry", (string)balance["NearExpiryId"])?["Days"];
        }

        private IEnumerable<JObject> Movements(JObject balance)
        {
            return Store.Rows("stockdetail").Where(x => new[] { "OwnerId", "WareId", "BatchNo", "LocationId", "Qualified" }.All(f => Resources.Text(x[f]) == Resources.Text(balance[f])));
        }
    }
}
