// The warehouse server stand-in: routes of the system views (code rules, print settings, company,
// putaway and pick policies), each computed from the Store, and the codes that the rules give.
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Text;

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

        /// <summary>
        /// A bill created without a code gets the next code of the sequence (编码规则) whose Code
        /// names its resource: the parts of its rules in Rowno order, Type 0 the Value as it is,
        /// 1 today's date in the Value's format (yyyyMMdd when empty), 2 a serial number of Length
        /// digits that starts again from 1 as Reset says (1 never, 2 each day, 3 each month). The
        /// serial rule keeps the last number given (Serial) and the period it belongs to (Period).
        /// </summary>
        private void GiveCode(string resource, JObject bill)
        {
            var code = resource == "entryorder" ? "PUTAWAY" : resource == "transferorder" ? "TRANSFER" : resource;
            var sequence = Store.Rows("sequence").FirstOrDefault(x => string.Equals((string)x["Code"], code, StringComparison.OrdinalIgnoreCase));
            var rules = Store.Rows("sequencerule").Where(x => sequence != null && Resources.Text(x.GetValue("BillId", StringComparison.OrdinalIgnoreCase)) == (string)sequence["Id"]).OrderBy(x => Int(x, "Rowno")).ToList();
            if (!string.IsNullOrEmpty((string)bill["Code"]) || rules.Count == 0)
            {
                return;
            }
            var text = new StringBuilder();
            foreach (var rule in rules)
            {
                var value = (string)rule["Value"];
                switch (Int(rule, "Type"))
                {
                    case 1:
                        text.Append(DateTime.Now.ToString(string.IsNullOrEmpty(value) ? "yyyyMMdd" : value));
                        break;
                    case 2:
                        var reset = Int(rule, "Reset");
                        var period = reset == 2 ? DateTime.Today.ToString("yyyyMMdd") : reset == 3 ? DateTime.Today.ToString("yyyyMM") : "";
                        rule["Serial"] = Resources.Text(rule["Period"]) == period ? Int(rule, "Serial") + 1 : 1;
                        rule["Period"] = period;
                        text.Append(Int(rule, "Serial").ToString().PadLeft(Int(rule, "Length"), '0'));
                        break;
                    default:
                        text.Append(value);
                        break;
                }
            }
            bill["Code"] = text.ToString();
        }
    }
}
