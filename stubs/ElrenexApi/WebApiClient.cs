// Stand-in for the update server's SDK (Elrenex.Api): a plain synchronous JSON client, only what AutoUpdateCheck calls.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;

namespace Elrenex.Api
{
    public interface IWebApiClient
    {
        TResponse Execute<TResponse>(ApiRequest request) where TResponse : ApiResponse;
    }

    /// <summary>
    /// Sends a request as a GET with its parameters in the query and reads the JSON reply.
    /// </summary>
    public class DefaultWebApiClient : IWebApiClient
    {
        private readonly string serverUrl;

        public DefaultWebApiClient(string serverUrl)
        {
            this.serverUrl = serverUrl.TrimEnd('/');
        }

        public TResponse Execute<TResponse>(ApiRequest request) where TResponse : ApiResponse
        {
            var query = string.Join("&", request.Parameters.Where(p => !string.IsNullOrEmpty(p.Value))
                .Select(p => p.Key + "=" + HttpUtility.UrlEncode(p.Value)));
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                var reply = client.DownloadString(serverUrl + request.RequestUrl + (query.Length > 0 ? "?" + query : ""));
                return JsonConvert.DeserializeObject<TResponse>(reply);
            }
        }
    }

    public abstract class ApiRequest
    {
        public abstract string RequestUrl { get; }

        public abstract IDictionary<string, string> Parameters { get; }
    }

    public class ApiResponse
    {
        public int Code { get; set; }

        public string Msg { get; set; }

        public bool IsSuccess()
        {
            return Code == 0;
        }
    }
}

namespace Elrenex.Api.Reqeust
{
    /// <summary>
    /// 检查应用的最新版本
    /// </summary>
    public class CheckAppRequest : ApiRequest
    {
        public string Code { get; set; }

        public override string RequestUrl => "/app/check";

        public override IDictionary<string, string> Parameters => new Dictionary<string, string> { { "code", Code } };
    }
}

namespace Elrenex.Api.Reponse
{
    public class CheckAppResponse : ApiResponse
    {
        public ElrenexSDK.Domain.App Data { get; set; }
    }
}

namespace ElrenexSDK.Domain
{
    public class App
    {
        public string Version { get; set; }

        public string Url { get; set; }
    }
}
