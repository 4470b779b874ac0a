// The warehouse server stand-in's routes for orders and inbound records: the endpoints of the
// purchase and sales orders, checks and putaways that the generic handler does not cover, and the
// bills that follow from receipts and checks.
//
// States: inorder 3 audited (to receive), 2 done, 9 cancelled; receipt, reject and entryorder
// (putaway) 0, 1 audited, 2 done, 9 cancelled; check 0 waiting for its second check, 2 done, 9.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddInboundRoutes()
        {
            // Forcing an inbound order completes it however much has been received.
            Routes["inorder/force"] = call =>
            {
                var order = Store.Find("inorder", call.Id);
                if (order == null)
                {
                    return Fail(404, "单据不存在");
                }
                var state = (int?)order["State"] ?? 0;
                if (state == 2 || state == 9)
                {
                    return Fail(400, "单据当前状态不能强制完成");
                }
                order["State"] = 2;
                Stamp(order, call, "Modified");
                return Ok();
            };

            // Renewing a sales order that failed to match puts it back to be matched again.
            Routes["outorder/renew"] = call =>
            {
                var order = Store.Find("outorder", call.Id);
                if (order == null)
                {
                    return Fail(404, "单据不存在");
                }
                if ((bool?)order["Failed"] != true)
                {
                    return Fail(400, "单据未匹配失败，无需重新匹配");
                }
                order["Failed"] = false;
                order["FailedReason"] = null;
                order["State"] = 0;
                Stamp(order, call, "Modified");
                return Ok();
            };

            // The second check of a pending check, by another checker; its lines are replaced.
            Routes["check/confirm"] = call =>
            {
                var check = Store.Find("check", call.Param("id"));
                if (check == null)
                {
                    return Fail(404, "单据不存在");
                }
                if (((int?)check["State"] ?? 0) != 0)
                {
                    return Fail(400, "单据当前状态不能二次验收");
                }
                var checker = Store.Find("user", call.Param("checkId2"));
                if (checker == null || (string)checker["Id"] == (string)check["CheckId1"])
                {
                    return Fail(400, "二次验收人不能为空或与验收人相同");
                }
                Update("check", call, check, call.Body);
                check["CheckName2"] = checker["Name"];
                check["State"] = 2;
                Putaway(call, check);
                return Ok();
            };

            // A saved receipt adds its lines' arrival, received and rejected quantities to the order
            // lines they come from (SourceItemId: DeliveredQty, ReceiptQty, RejectedQty); an order
            // whose every line is received or rejected in full is done. Its rejected quantities
            // make a reject (拒收记录) whose lines have the reject reasons.
            Routes["receipt/create"] = call =>
            {
                var receipt = Create("receipt", call, call.Body);
                var lines = LineRows("receipt", (string)receipt["Id"]).ToList();
                var orders = new HashSet<string>();
                foreach (var line in lines)
                {
                    // Each line takes its ware's flags, as CheckView reads them from the receipt line.
                    Copy(Store.Find("ware", (string)line["WareId"]) ?? new JObject(), line, "DoubleCheck", "IsScan", "IsCold");
                    var source = Store.Find("inorderitem", (string)line["SourceItemId"]);
                    if (source != null)
                    {
                        source["DeliveredQty"] = Number(source, "DeliveredQty") + Number(line, "ArrivalQty");
                        source["ReceiptQty"] = Number(source, "ReceiptQty") + Number(line, "Qty");
                        source["RejectedQty"] = Number(source, "RejectedQty") + Number(line, "RejectQty");
                        orders.Add((string)source["BillId"]);
                    }
                }
                foreach (var order in orders.Select(x => Store.Find("inorder", x)).Where(x => x != null && ReceivedInFull(x)))
                {
                    order["State"] = 2;
                }
                Follow("reject", call, receipt, lines.Where(x => Number(x, "RejectQty") > 0), (item, line) =>
                {
                    item["Qty"] = line["RejectQty"];
                    item["Reason"] = line["RejectReason"];
                });
                return Ok(Out(receipt));
            };

            // Cancelling a receipt takes its lines' quantities back off the order lines, the mirror of
            // receipt/create; an order no longer received in full is offered for receipt again.
            var cancelReceipt = Route("receipt/cancel");
            Routes["receipt/cancel"] = call =>
            {
                var reply = cancelReceipt(call);
                foreach (var line in Succeeded(reply) ? LineRows("receipt", call.Id ?? call.Param("id")) : new JObject[0])
                {
                    var source = Store.Find("inorderitem", (string)line["SourceItemId"]);
                    if (source != null)
                    {
                        source["DeliveredQty"] = Number(source, "DeliveredQty") - Number(line, "ArrivalQty");
                        source["ReceiptQty"] = Number(source, "ReceiptQty") - Number(line, "Qty");
                        source["RejectedQty"] = Number(source, "RejectedQty") - Number(line, "RejectQty");
                        var order = Store.Find("inorder", (string)source["BillId"]);
                        if (order != null && Int(order, "State") == 2 && !ReceivedInFull(order))
                        {
                            order["State"] = 3;
                        }
                    }
                }
                return reply;
            };

            // A saved check names its checker (CheckName1), is timed now when the client sends no
            // time (CheckTime1), and takes its receipt's code (SourceCode), owner, supplier and type.
            // It is done when no line needs a second check (DoubleCheck), else when confirmed.
            Routes["check/create"] = call =>
            {
                var check = Create("check", call, call.Body);
                check["CheckName1"] = Store.Find("user", (string)check["CheckId1"])?["Name"] ?? check["CheckName1"];
                if ((Date(Resources.Text(check["CheckTime1"]))?.Year ?? 1) <= 1)
                {
                    check["CheckTime1"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
                }
                var receipt = Store.Find("receipt", (string)check["SourceId"]);
                foreach (var field in receipt == null ? new string[0] : new[] { "OwnerId", "OwnerName", "CustomerId", "CustomerName", "BillType", "Code" })
                {
                    check[field == "Code" ? "SourceCode" : field] = receipt[field]?.DeepClone();
                }
                if (!LineRows("check", (string)check["Id"]).Any(x => (bool?)x["DoubleCheck"] == true))
                {
                    check["State"] = 2;
                    Putaway(call, check);
                }
                return Ok(Out(check));
            };

            // Putaways are stored as entryorder, but their batch delete is /putway/batchdelete.
            Routes["putway/batchdelete"] = call =>
            {
                foreach (var id in Strings(call.Body.GetValue("ids", System.StringComparison.OrdinalIgnoreCase)).ToList())
                {
                    Remove("entryorder", id);
                }
                return Ok();
            };
        }

        private static decimal Number(JObject record, string field)
        {
            return (decimal?)record.GetValue(field, StringComparison.OrdinalIgnoreCase) ?? 0;
        }

        /// <summary>
        /// A bill made from its source bill: the source's Id, Code, type, owner and supplier, dated
        /// now, with a copy of each given line naming it (SourceItemId) as fill completes it; Qty and
        /// VarietyQty count the lines. Without lines no bill is made.
        /// </summary>
        private void Follow(string resource, Call call, JObject source, IEnumerable<JObject> lines, Action<JObject, JObject> fill)
        {
            var items = new JArray();
            foreach (var line in lines)
            {
                var item = Out(line);
                item.Remove("Id");
                item.Remove("BillId");
                item.Remove("Rowno");
                item["SourceItemId"] = line["Id"];
                fill(item, line);
                items.Add(item);
            }
            if (items.Count == 0)
            {
                return;
            }
            var bill = new JObject
            {
                ["SourceId"] = source["Id"],
                ["SourceCode"] = source["Code"],
                ["BillDate"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
                ["Qty"] = items.Sum(x => Number((JObject)x, "Qty")),
                ["VarietyQty"] = items.Select(x => (string)x["WareId"]).Distinct().Count(),
                ["items"] = items,
            };
            foreach (var field in new[] { "BillType", "OwnerId", "CustomerId", "CustomerName" })
            {
                bill[field] = source[field]?.DeepClone();
            }
            Create(resource, call, bill);
        }

        /// <summary>
        /// A done check gives its putaway (上架记录, stored as entryorder): each line with a checked
        /// quantity, to its receipt line's warehouse, area and location, qualified when its
        /// conclusion is 0 (合格).
        /// </summary>
        private void Putaway(Call call, JObject check)
        {
            Follow("entryorder", call, check, LineRows("check", (string)check["Id"]).Where(x => Number(x, "CheckQty") > 0), (item, line) =>
            {
                var receiptLine = Store.Find("receiptitem", (string)line["SourceItemId"]);
                foreach (var field in new[] { "WarehouseId", "AreaId", "LocationId" })
                {
                    item[field] = receiptLine?[field]?.DeepClone();
                }
                item["Qty"] = line["CheckQty"];
                item["Qualified"] = Int(line, "Conclusion") == 0;
            });
        }

        private bool ReceivedInFull(JObject order)
        {
            return LineRows("inorder", (string)order["Id"]).All(l => Number(l, "ReceiptQty") + Number(l, "RejectedQty") >= Number(l, "Qty"));
        }
    }
}
