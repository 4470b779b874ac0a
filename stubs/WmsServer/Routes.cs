// The warehouse server stand-in's special routes: endpoints with a rule of their own, each the
// plainest computation from the Store. Everything else goes to the generic handler.
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace WmsServer
{
    public sealed partial class Server
    {
        public const string DefaultPassword = "123456";

        private void AddRoutes()
        {
            // Login: the signed call itself is the credential (checked before any route).
            Routes["passport/login"] = call => Ok(Out(call.User));

            Routes["user/get"] = call => Ok(Out(call.User));
            Routes["user/authoritycodes"] = call =>
            {
                var user = Store.Find("user", call.Param("userId")) ?? call.User;
                var codes = Strings(user["AuthorityCodes"]).Concat(Strings(user["Roles"]).SelectMany(x => Strings(Store.Find("role", x)?["Authorities"])));
                return Ok(new JArray(codes.Distinct()));
            };
            Routes["user/roles"] = call => Ok(new JArray(Strings((Store.Find("user", call.Param("userId")) ?? call.User)["Roles"])));
            Routes["role/authorities"] = call => Ok(new JArray(Strings(Store.Find("role", call.Param("roleId"))?["Authorities"])));
            Routes["user/create"] = call =>
            {
                var username = call.Param("username");
                if (string.IsNullOrEmpty(username) || Store.Rows("user").Any(x => (string)x["Username"] == username))
                {
                    return Fail(400, "用户名为空或已存在");
                }
                var user = Create("user", call, call.Body);
                user["Password"] = Md5(DefaultPassword);
                return Ok(Out(user));
            };
            Routes["user/editpassword"] = call =>
            {
                var user = Store.Find("user", call.Param("id")) ?? call.User;
                if ((string)user["Password"] != Md5(call.Param("oldpassword")))
                {
                    return Fail(400, "原密码不正确");
                }
                if (string.IsNullOrEmpty(call.Param("newpassword")))
                {
                    return Fail(400, "新密码不能为空");
                }
                user["Password"] = Md5(call.Param("newpassword"));
                return Ok();
            };
            Routes["user/resetpassword"] = call =>
            {
                var user = Store.Find("user", call.Param("id"));
                if (user == null)
                {
                    return Fail(404, "用户不存在");
                }
                user["Password"] = Md5(DefaultPassword);
                return Ok();
            };

            // Licence: no licence server here, so the list and the verification always refuse.
            Routes["authorize/list"] = call => Fail(9000, "系统未授权");
            Routes["authorize/verify"] = call => Fail(9001, "授权验证失败：没有可用的授权服务");
            Routes["authorize/now"] = call => Ok((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds);
            Routes["authorize/log"] = call =>
            {
                Create("authorizelog", call, call.Body);
                return Ok();
            };

            // Config: every entry named by Id or Code takes the given fields; unknown codes are skipped.
            Routes["config/save"] = call =>
            {
                foreach (var config in (call.Body.GetValue("configs", StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray()).OfType<JObject>())
                {
                    var id = Resources.Text(config.GetValue("Id", StringComparison.OrdinalIgnoreCase));
                    var code = Resources.Text(config.GetValue("Code", StringComparison.OrdinalIgnoreCase));
                    var record = Store.Find("config", id) ?? Store.Rows("config").FirstOrDefault(x => (string)x["Code"] == code);
                    if (record != null)
                    {
                        Update("config", call, record, config);
                    }
                }
                return Ok();
            };

            // Dictionary items are filtered by the dictionary's code through its DictId.
            Func<Call, object> dictItems = call =>
            {
                var code = call.Param("dictcode");
                if (code != null)
                {
                    call.Query.Remove("dictcode");
                    call.Query["dictId"] = (string)Store.Rows("dict").FirstOrDefault(x => (string)x["Code"] == code)?["Id"] ?? "-";
                }
                return Generic(call);
            };
            Routes["dictitem/all"] = dictItems;
            Routes["dictitem/list"] = dictItems;

            // Print templates: print (Code = PrintCode) -> printtemplate (PrintId, IsDefault) ->
            // printtemplatedata (TemplateId, Data as Base64).
            Routes["printtemplate/getlistbyprintcode"] = call => Paged(Templates(call.Param("code")), call);
            Routes["printtemplatedata/code"] = call =>
            {
                var template = Templates(call.Id).OrderByDescending(x => (bool?)x["IsDefault"] == true).FirstOrDefault();
                var data = template == null ? null : Store.Rows("printtemplatedata").FirstOrDefault(x => (string)x["TemplateId"] == (string)template["Id"]);
                return data == null ? Fail(404, "打印模板未设置，请先设置打印模板！") : Ok(Out(data));
            };
            Routes["printtemplatedata/save"] = call =>
            {
                var templateId = call.Param("templateId");
                var record = Store.Find("printtemplatedata", call.Param("id")) ?? Store.Rows("printtemplatedata").FirstOrDefault(x => templateId != null && (string)x["TemplateId"] == templateId);
                record = record == null ? Create("printtemplatedata", call, call.Body) : Update("printtemplatedata", call, record, call.Body);
                return Ok(Out(record));
            };
            Routes["printtemplate/default"] = call =>
            {
                var template = Store.Find("printtemplate", call.Id);
                if (template == null)
                {
                    return Fail(404, "打印模板不存在");
                }
                foreach (var other in Store.Rows("printtemplate").Where(x => (string)x["PrintId"] == (string)template["PrintId"]))
                {
                    other["IsDefault"] = other == template;
                }
                return Ok();
            };
            Routes["printconnectionstring/get"] = call => Ok((string)Store.Rows("printconnectionstring").FirstOrDefault()?["Value"] ?? "");

            // Stock entry lines come from /stockentry/detail/{billId}.
            Routes["stockentry/detail"] = call => Lines("stockentry", call.Id);

            // Pick lines (pickitem): the tag printer lists the unprinted ones of whole-piece picks
            // that are not cancelled and marks each printed.
            Routes["pick/detail/prints"] = call => List(Store.Rows("pickitem").Where(x => (bool?)x["Printed"] != true && Store.Find("pick", (string)x["BillId"]) is JObject pick && Int(pick, "Type") == 1 && Int(pick, "State") != 9));
            Routes["pick/detail/print"] = call =>
            {
                var line = Store.Find("pickitem", call.Id);
                if (line == null)
                {
                    return Fail(404, "拣货明细不存在");
                }
                line["Printed"] = true;
                return Ok();
            };
            Routes["pick/picked"] = call => List(Filter(Store.Rows("pickitem"), call).Where(x => Int(Store.Find("pick", (string)x["BillId"]) ?? new JObject(), "State") != 9));

            // Trace-code look-up: records of resource alihealthcode keyed by Code.
            Routes["alihealth/querycode"] = call =>
            {
                var code = call.Param("code");
                var record = Store.Rows("alihealthcode").FirstOrDefault(x => (string)x["Code"] == code);
                return record == null ? Fail(404, "未查询到追溯码信息：" + code) : Ok(Out(record));
            };

            // Update check (unsigned): the app record of the given code gives {Version, Url}.
            Routes["app/check"] = call =>
            {
                var code = call.Param("code");
                var app = Store.Rows("app").FirstOrDefault(x => (string)x["Code"] == code);
                return app == null ? Fail(404, "应用不存在：" + code) : Ok(new JObject { ["Version"] = app["Version"], ["Url"] = app["Url"] });
            };
        }

        private System.Collections.Generic.IEnumerable<JObject> Templates(string printCode)
        {
            var prints = Store.Rows("print").Where(x => (string)x["Code"] == printCode).Select(x => (string)x["Id"]).ToList();
            return Store.Rows("printtemplate").Where(x => prints.Contains((string)x["PrintId"]));
        }

        private static string[] Strings(JToken token)
        {
            return token is JArray array ? array.Select(x => (string)x).Where(x => x != null).ToArray() : new string[0];
        }
    }
}
