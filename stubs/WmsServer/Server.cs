// Stand-in for the Elrenex warehouse (WMS) web server that Elrenex.Wms.Web.DefaultWebClient talks
// to. The real server can't be had; this one checks each call's signature the way the client makes
// it, keeps plain records per resource (Store) and computes every reply from them.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace WmsServer
{
    /// <summary>
    /// HttpListener on 127.0.0.1. Every reply is HTTP 200 with the JSON envelope
    /// {code,msg[,data[,total]]}, or raw bytes for exports. Routes: first the Routes table (by full
    /// path, then by "resource/verb"), then the generic resource handler (Resources.cs).
    /// </summary>
    public sealed partial class Server : IDisposable
    {
        /// <summary>
        /// Verbs written before an id: /{resource}/{verb}/{id}.
        /// </summary>
        private static readonly HashSet<string> IdVerbs = new HashSet<string>
        {
            "delete", "get", "audit", "unaudit", "complete", "cancel", "list", "detail", "force", "renew", "free",
            "remove", "default", "upload", "print", "code", "createwholetask", "createtask", "uncheck", "unreceipt"
        };

        private readonly HttpListener listener = new HttpListener();
        private readonly string dataFile;

        public Server(int port, string seedFile = null, string dataFile = null)
        {
            this.Url = "http://127.0.0.1:" + port + "/";
            this.dataFile = dataFile;
            seedFile = seedFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            this.Store.Load(dataFile != null && File.Exists(dataFile) ? dataFile : seedFile);
            this.AddRoutes();
            this.AddViewRoutes();
        }

        public string Url { get; }

        public Store Store { get; } = new Store();

        /// <summary>
        /// Special routes, keyed by the lowercase path without slashes at the ends
        /// ("pick/detail/prints") or by "resource/verb" ("user/get", "printtemplatedata/code").
        /// </summary>
        public Dictionary<string, Func<Call, object>> Routes { get; } = new Dictionary<string, Func<Call, object>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Routes answered without a signature.
        /// </summary>
        public HashSet<string> Anonymous { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "app/check" };

        public void Start()
        {
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(Loop);
        }

        public void Dispose()
        {
            if (listener.IsListening)
            {
                listener.Stop();
            }
            listener.Close();
        }

        private async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch
                {
                    return;
                }
                var _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            object reply;
            try
            {
                var call = Read(context.Request);
                lock (Store.SyncRoot)
                {
                    reply = Dispatch(call);
                    if (dataFile != null && call.Method == "POST")
                    {
                        Store.Save(dataFile);
                    }
                }
            }
            catch (Exception ex)
            {
                reply = Fail(500, "服务器错误：" + ex.Message);
            }

            try
            {
                var bytes = reply as byte[] ?? Encoding.UTF8.GetBytes(((JToken)reply).ToString(Formatting.None));
                var response = context.Response;
                response.StatusCode = 200;
                response.ContentType = reply is byte[] ? "application/octet-stream" : "application/json; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }
            catch
            {
            }
        }

        private object Dispatch(Call call)
        {
            var segments = call.Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var lower = segments.Select(x => x.ToLowerInvariant()).ToArray();
            int n = segments.Length;
            if (n >= 3 && IdVerbs.Contains(lower[n - 2]))
            {
                call.Verb = lower[n - 2];
                call.Id = segments[n - 1];
                call.Resource = string.Join("/", lower.Take(n - 2));
            }
            else if (n >= 3 && (lower[n - 1] == "all" || lower[n - 1] == "locations") && LooksLikeId(segments[n - 2]))
            {
                call.Verb = lower[n - 1];
                call.Id = segments[n - 2];
                call.Resource = string.Join("/", lower.Take(n - 2));
            }
            else
            {
                call.Verb = n >= 2 ? lower[n - 1] : "";
                call.Resource = string.Join("/", lower.Take(Math.Max(n - 1, 1)));
            }

            var path = string.Join("/", lower);
            var key = call.Resource + "/" + call.Verb;
            if (!Anonymous.Contains(path) && !Anonymous.Contains(key))
            {
                var error = Authenticate(call);
                if (error != null)
                {
                    return error;
                }
            }

            if (Routes.TryGetValue(path, out var route) || Routes.TryGetValue(key, out route))
            {
                return route(call);
            }
            return Generic(call);
        }

        private static bool LooksLikeId(string segment)
        {
            return segment.Length > 0 && (char.IsDigit(segment[0]) || Guid.TryParse(segment, out _));
        }

        /// <summary>
        /// The sign is the lowercase hex HMAC-SHA256 of "username={u}&amp;timestamp={ts}", keyed by
        /// the UTF-8 bytes of the lowercase hex MD5 of the password; users keep that MD5 as Password.
        /// </summary>
        private JObject Authenticate(Call call)
        {
            var user = Store.Rows("user").FirstOrDefault(x => (string)x["Username"] == call.Username && !string.IsNullOrEmpty(call.Username));
            if (user == null)
            {
                return Fail(401, "用户不存在：" + call.Username);
            }
            if (string.IsNullOrEmpty(call.Timestamp) || Sign(call.Username, call.Timestamp, (string)user["Password"]) != call.Sign)
            {
                return Fail(401, "签名错误：用户名或密码不正确");
            }
            call.User = user;
            return null;
        }

        public static string Sign(string username, string timestamp, string passwordMd5)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(passwordMd5 ?? "")))
            {
                return Hex(hmac.ComputeHash(Encoding.UTF8.GetBytes("username=" + username + "&timestamp=" + timestamp)));
            }
        }

        public static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                return Hex(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
            }
        }

        private static string Hex(byte[] bytes)
        {
            return string.Concat(bytes.Select(x => x.ToString("x2")));
        }

        private static Call Read(HttpListenerRequest request)
        {
            var call = new Call { Method = request.HttpMethod.ToUpperInvariant() };
            var raw = request.RawUrl;
            int mark = raw.IndexOf('?');
            call.Path = Uri.UnescapeDataString(mark < 0 ? raw : raw.Substring(0, mark)).Trim('/');
            var query = HttpUtility.ParseQueryString(mark < 0 ? "" : raw.Substring(mark + 1), Encoding.UTF8);
            foreach (string key in query.AllKeys.Where(x => x != null))
            {
                var value = query[key];
                switch (key.ToLowerInvariant())
                {
                    case "username":
                        call.Username = value;
                        break;
                    case "timestamp":
                        call.Timestamp = value;
                        break;
                    case "sign":
                        call.Sign = value;
                        break;
                    default:
                        call.Query[key] = value;
                        break;
                }
            }

            byte[] body;
            using (var stream = new MemoryStream())
            {
                request.InputStream.CopyTo(stream);
                body = stream.ToArray();
            }
            var type = request.ContentType ?? "";
            if (type.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
            {
                ReadMultipart(call, body, type);
            }
            else if (type.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
            {
                var form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body), Encoding.UTF8);
                foreach (string key in form.AllKeys.Where(x => x != null))
                {
                    call.Body[key] = form[key];
                }
            }
            else if (body.Length > 0)
            {
                call.Body = Parse(Encoding.UTF8.GetString(body)) as JObject ?? new JObject();
            }
            return call;
        }

        /// <summary>
        /// Text parts become body fields named by their key; parts with a file name become Files.
        /// </summary>
        private static void ReadMultipart(Call call, byte[] body, string type)
        {
            var boundary = type.Split(';').Select(x => x.Trim()).First(x => x.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase)).Substring(9).Trim('"');
            var latin1 = Encoding.GetEncoding(28591);
            var text = latin1.GetString(body);
            foreach (var part in text.Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0)
                {
                    continue;
                }
                var headers = part.Substring(0, split);
                var content = latin1.GetBytes(part.Substring(split + 4, Math.Max(0, part.Length - split - 6)));
                var name = HeaderValue(headers, "name");
                var fileName = HeaderValue(headers, "filename");
                if (fileName != null)
                {
                    call.Files.Add(new KeyValuePair<string, byte[]>(fileName, content));
                }
                else if (name != null)
                {
                    call.Body[name] = Encoding.UTF8.GetString(content);
                }
            }
        }

        private static string HeaderValue(string headers, string name)
        {
            foreach (var piece in headers.Split(';', '\r', '\n').Select(x => x.Trim()))
            {
                if (piece.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase))
                {
                    var value = Encoding.UTF8.GetString(Encoding.GetEncoding(28591).GetBytes(piece.Substring(name.Length + 1).Trim('"')));
                    // .NET's HttpClient sends a non-ASCII file name as one RFC 2047 word, =?utf-8?B?...?=.
                    var word = System.Text.RegularExpressions.Regex.Match(value, @"^=\?([^?]+)\?B\?([^?]*)\?=$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    return word.Success ? Encoding.GetEncoding(word.Groups[1].Value).GetString(Convert.FromBase64String(word.Groups[2].Value)) : value;
                }
            }
            return null;
        }

        public static JToken Parse(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
            {
                return JToken.ReadFrom(reader);
            }
        }

        public static JObject Ok(JToken data = null, int? total = null)
        {
            var reply = new JObject { ["code"] = 0, ["msg"] = "ok" };
            if (data != null)
            {
                reply["data"] = data;
            }
            if (total != null)
            {
                reply["total"] = total.Value;
            }
            return reply;
        }

        public static JObject Fail(int code, string msg)
        {
            return new JObject { ["code"] = code, ["msg"] = msg };
        }
    }

    /// <summary>
    /// One request: the signing params, the other query params, the JSON body (or the text parts
    /// of a multipart body) and the caller once the sign is checked.
    /// </summary>
    public sealed class Call
    {
        public string Method { get; set; }
        public string Path { get; set; }
        public string Resource { get; set; }
        public string Verb { get; set; }
        public string Id { get; set; }
        public string Username { get; set; }
        public string Timestamp { get; set; }
        public string Sign { get; set; }
        public JObject User { get; set; }
        public Dictionary<string, string> Query { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public JObject Body { get; set; } = new JObject();
        public List<KeyValuePair<string, byte[]>> Files { get; } = new List<KeyValuePair<string, byte[]>>();

        /// <summary>
        /// A scalar from the body, else from the query; null when absent or empty.
        /// </summary>
        public string Param(string name)
        {
            var token = Body.GetValue(name, StringComparison.OrdinalIgnoreCase);
            if (token is JValue value && value.Value != null)
            {
                return Resources.Text(value);
            }
            return Query.TryGetValue(name, out var text) && !string.IsNullOrEmpty(text) ? text : null;
        }

        /// <summary>
        /// Every non-empty scalar param of the query and the body.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> Params()
        {
            foreach (var pair in Query.Where(x => !string.IsNullOrEmpty(x.Value)))
            {
                yield return pair;
            }
            foreach (var property in Body.Properties().Where(x => x.Value is JValue value && value.Value != null))
            {
                var text = Resources.Text(property.Value);
                if (text != "")
                {
                    yield return new KeyValuePair<string, string>(property.Name, text);
                }
            }
        }
    }
}
