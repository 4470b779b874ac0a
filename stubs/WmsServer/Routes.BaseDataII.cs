// The warehouse server stand-in: the routes of the base data II views (customers, suppliers,
// owners, shippers, warehouses, areas, locations, wares, ware locations) that have a rule of their own.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddBaseDataIIRoutes()
        {
            // Locations are deleted into a recycle bin (Deleted = true) and restored from it. The
            // lists show the records whose Deleted equals the deleted param (false when absent).
            Routes["location/list"] = call => Paged(Filter(Locations(call), call), call);
            Routes["location/all"] = call => List(Filter(Locations(call), call));
            Routes["location/batchdelete"] = call => MarkDeleted(call, true);
            Routes["location/restore"] = call => MarkDeleted(call, false);

            // Ware locations: the keyword looks in the ware's and the location's code and name.
            Routes["warelocation/list"] = call =>
            {
                var keyword = call.Param("keyword");
                call.Query.Remove("keyword");
                var fields = new[] { "WareCode", "WareName", "LocationCode", "LocationName" };
                return Paged(Filter(Store.Rows("warelocation"), call).Where(x => keyword == null || fields.Any(f => Resources.Text(x[f]).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)), call);
            };

            // Batch creation: every location of the list is created as /location/create would.
            Routes["location/batchcreate"] = call =>
            {
                var locations = (call.Body.GetValue("locations", StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray()).OfType<JObject>().ToList();
                if (locations.Count == 0)
                {
                    return Fail(400, "没有要添加的库位");
                }
                foreach (var location in locations)
                {
                    Create("location", call, location);
                }
                return Ok();
            };
        }

        private IEnumerable<JObject> Locations(Call call)
        {
            var deleted = string.Equals(call.Param("deleted"), "true", StringComparison.OrdinalIgnoreCase);
            call.Query.Remove("deleted");
            return Store.Rows("location").Where(x => ((bool?)x["Deleted"] ?? false) == deleted);
        }

        private JObject MarkDeleted(Call call, bool deleted)
        {
            var ids = call.Body.GetValue("ids", StringComparison.OrdinalIgnoreCase) is JArray array ? array.Select(x => (string)x).ToList() : new List<string>();
            foreach (var location in ids.Select(x => Store.Find("location", x)).Where(x => x != null))
            {
                location["Deleted"] = deleted;
                Stamp(location, call, "Modified");
            }
            return Ok();
        }
    }
}
