// The warehouse server stand-in's routes for stock II: stop-sale, restore, defect and destruction
// bills. Only their creation has a rule of its own; lists, lines and workflow are generic.
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddStockIIRoutes()
        {
            // A bill needs lines. Its ClientId names an owner (货主), whose name and code it takes;
            // Qty is the sum of its lines' Qty and VarietyQty the number of distinct wares.
            foreach (var resource in new[] { "stop", "restore", "defect", "destruction" })
            {
                Routes[resource + "/create"] = call =>
                {
                    var items = (call.Body.GetValue("items", StringComparison.OrdinalIgnoreCase) as JArray)?.OfType<JObject>().ToList();
                    if (items == null || items.Count == 0)
                    {
                        return Fail(400, "单据明细不能为空");
                    }
                    var fields = (JObject)call.Body.DeepClone();
                    var owner = Store.Find("owner", call.Param("clientId"));
                    if (owner != null)
                    {
                        fields["ClientName"] = owner["Name"];
                        fields["ClientCode"] = owner["Code"];
                    }
                    fields["Qty"] = items.Sum(x => (decimal?)x.GetValue("Qty", StringComparison.OrdinalIgnoreCase) ?? 0);
                    fields["VarietyQty"] = items.Select(x => Resources.Text(x.GetValue("WareId", StringComparison.OrdinalIgnoreCase))).Distinct().Count();
                    return Ok(Out(Create(resource, call, fields)));
                };
            }
        }
    }
}
