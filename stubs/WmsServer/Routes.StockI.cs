// The warehouse server stand-in's routes for the stock views (initial stock, replenishment,
// transfers, batch adjustment, batches): each the plainest computation from the Store.
using System;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddStockIRoutes()
        {
            // A new replenishment order (State 0) gets its task: State and TaskState become 1.
            Routes["splitorder/createtask"] = call =>
            {
                var bill = Store.Find("splitorder", call.Id);
                if (bill == null)
                {
                    return Fail(404, "单据不存在");
                }
                if (((int?)bill["State"] ?? 0) != 0)
                {
                    return Fail(400, "单据当前状态不能生成任务");
                }
                bill["State"] = 1;
                bill["TaskState"] = 1;
                Stamp(bill, call, "Modified");
                return Ok();
            };

            // Batches have no Code or Name: the keyword looks in the batch number and the ware's code and name.
            Routes["batch/list"] = call =>
            {
                var keyword = call.Param("keyword");
                call.Query.Remove("keyword");
                var rows = Store.Rows("batch").Where(x => keyword == null || new[] { "BatchNo", "WareCode", "WareName" }.Any(f => Resources.Text(x[f]).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0));
                return Paged(Filter(rows, call), call);
            };

            // Batch reports: the generic upload stores each file (Data as Base64); each stored
            // report gets the address it is downloaded from, batchreport/file?id=, which sends the
            // bytes back. The download is a plain unsigned GET, as the client's AnnexFile makes it.
            Routes["batchreport/upload"] = call =>
            {
                var reply = Generic(call);
                foreach (var report in Store.Rows("batchreport").Where(x => x["Url"] == null))
                {
                    report["Url"] = "batchreport/file?id=" + (string)report["Id"];
                }
                return reply;
            };
            Routes["batchreport/file"] = call =>
            {
                var report = Store.Find("batchreport", call.Param("id"));
                return report == null ? Fail(404, "文件不存在") : (object)Convert.FromBase64String((string)report["Data"]);
            };
            Anonymous.Add("batchreport/file");
        }
    }
}
