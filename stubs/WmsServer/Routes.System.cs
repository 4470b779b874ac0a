// The warehouse server stand-in: routes of the system views (code rules, print settings, company,
// putaway and pick policies), each computed from the Store.
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddSystemRoutes()
        {
            // Sequences and policies are searched by code or name: any record containing the text.
            Func<Call, object> byText = call =>
            {
                var text = call.Param("name") ?? call.Param("code");
                call.Query.Remove("name");
                call.Query.Remove("code");
                if (text != null)
                {
                    call.Query["keyword"] = text;
                }
                return Generic(call);
            };
            Routes["sequence/list"] = byText;
            Routes["policy/putaway/list"] = byText;
            Routes["policy/pick/list"] = byText;

            // The rules of a sequence are the sequencerule records whose BillId (sent as "billid") is
            // the sequence's Id.
            Routes["sequencerule/all"] = call => List(Store.Rows("sequencerule")
                .Where(x => Resources.Text(x.GetValue("BillId", StringComparison.OrdinalIgnoreCase)) == call.Param("sequenceId"))
                .OrderBy(x => (int?)x["Rowno"] ?? 0));

            // A copy is a new template of the same print under the given name, with a copy of the data.
            Routes["printtemplate/copy"] = call =>
            {
                var source = Store.Find("printtemplate", call.Param("id"));
                if (source == null)
                {
                    return Fail(404, "打印模板不存在");
                }
                var copy = Create("printtemplate", call, new JObject { ["PrintId"] = source["PrintId"], ["Name"] = call.Param("name"), ["IsDefault"] = false });
                var data = Store.Rows("printtemplatedata").FirstOrDefault(x => (string)x["TemplateId"] == (string)source["Id"]);
                if (data != null)
                {
                    Create("printtemplatedata", call, new JObject { ["TemplateId"] = copy["Id"], ["Data"] = data["Data"] });
                }
                return Ok(Out(copy));
            };

            // One company record: get returns it (or no data before the first save).
            Routes["company/get"] = call => Ok(Store.Rows("company").Select(Out).FirstOrDefault());

            // Enterprise look-up: records of resource alihealthent (Name, EntId, RefEntId) keyed by Name.
            Routes["alihealth/getentinfo"] = call =>
            {
                var name = call.Param("name");
                var record = Store.Rows("alihealthent").FirstOrDefault(x => (string)x["Name"] == name);
                return record == null ? Fail(404, "未查询到企业信息：" + name) : Ok(Out(record));
            };

            // A putaway policy's locations are kept as its lines (policy/putawayitem with LocationId),
            // which the generic /policy/putaway/{id}/locations returns.
            Func<Call, object> putaway = call =>
            {
                var locations = call.Body.Property("locations", StringComparison.OrdinalIgnoreCase);
                if (locations != null)
                {
                    locations.Remove();
                    call.Body["items"] = locations.Value;
                }
                return Generic(call);
            };
            Routes["policy/putaway/create"] = putaway;
            Routes["policy/putaway/update"] = putaway;
        }
    }
}
