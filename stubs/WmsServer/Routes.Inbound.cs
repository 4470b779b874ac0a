// The warehouse server stand-in's routes for orders and inbound records: the endpoints of the
// purchase and sales orders, checks and putaways that the generic handler does not cover.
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
                return Ok();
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
    }
}
