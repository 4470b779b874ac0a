/*
 * Sends API requests to ServerUrl and turns the replies into response objects. ExecuteAsync joins
 * ServerUrl with the request's path and builds signed query parameters (username, timestamp, sign)
 * from the stored credentials. It then hands the request's parameters to HttpUtil as a GET query,
 * a JSON POST body or a multipart upload. The reply text is deserialized into TResponse, and
 * caught failures become responses with Code -1. DownLoadAsync builds the URL and parameters the
 * same way but returns the raw bytes.
 */
using Newtonsoft.Json;
using Elrenex.Wms.Web.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Elrenex.Wms.Web
{
    public class DefaultWebClient : IWebClient
    {
        

        private const string URL_SLASH = "/";

        public string Username { get; set; }
        public string Password { get; set; }
        public string ServerUrl {  get; set; }

        public DefaultWebClient() { }

        public DefaultWebClient(string serverUrl)
        {
            this.ServerUrl = serverUrl;
        }

        public DefaultWebClient(string serverUrl, string username, string password)
            : this(serverUrl)
        {
            this.Username = username;
            this.Password = password;
        }

        public async Task<TResponse> ExecuteAsync<TResponse>(WebRequest<TResponse> request) where TResponse : WebResponse, new()
        {
            // Built before the try block, so a null ServerUrl or RequestUrl throws to the caller
            // instead of becoming an error response.
            var requestUrl = GetRequestUrl(ServerUrl, request.RequestUrl);

            string response = null;

            try
            {
                // Only GET and POST are handled; any other Method leaves response null and yields
                // the fixed failure response below.
                switch (request.Method)
                {
                    case HttpMethod.GET:
                        response = await HttpUtil.GetAsync(requestUrl, BuildUrlParams(), request.RequestParams);
                        break;
                    case HttpMethod.POST:
                        // File requests post multipart form data together with their Files; every
                        // other POST sends RequestParams as a JSON body.
                        if (request is WebFileRequest<TResponse> fileRequest)
                        {
                            response = await HttpUtil.PostAsync(requestUrl, BuildUrlParams(), fileRequest.RequestParams, fileRequest.Files);
                        }
                        else
                        {
                            response = await HttpUtil.PostAsync(requestUrl, BuildUrlParams(), request.RequestParams);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures raised while signing or sending, including GetStringAsync's exception
                // on a non-success status, come back as Code -1 with the exception message.
                return ToErrorResponse<TResponse>(ex);
            }

            if (string.IsNullOrEmpty(response))
                return ToErrorResponse<TResponse>("请求失败！");

            // ToResponse gives default(TResponse), which is null, when the body is not valid JSON
            // for TResponse, so a caller can receive null here besides a Code -1 response.
            return ToResponse<TResponse>(response);
        }

        public Task<byte[]> DownLoadAsync(WebRequest request)
        {
            var requestUrl = GetRequestUrl(ServerUrl, request.RequestUrl);
            // Only exceptions thrown while starting the download are caught here; the task is
            // returned unawaited, so errors during the transfer surface when the caller awaits it.
            try
            {
                switch (request.Method)
                {
                    case HttpMethod.GET:
                        return HttpUtil.DownLoadFileGetAsync(requestUrl, BuildUrlParams(), request.RequestParams);
                    case HttpMethod.POST:
                        return HttpUtil.DownLoadFilePostAsync(requestUrl, BuildUrlParams(), request.RequestParams);
                }
            }
            catch
            {
                return null;
            }

            // Reached for any Method other than GET or POST.
            return null;
        }



        /// <summary>
        /// Both error builders mark failure with Code -1, which IsSuccess reports as unsuccessful
        /// because it compares against OK, which is 0.
        /// </summary>
        protected TResponse ToErrorResponse<TResponse>(Exception ex) where TResponse : WebResponse, new()
        {
            var rep = new TResponse();
            rep.Code = -1;
            rep.Msg = ex.Message;

            return rep;
        }

        protected TResponse ToErrorResponse<TResponse>(string error) where TResponse : WebResponse, new()
        {
            var rep = new TResponse();
            rep.Code = -1;
            rep.Msg = error;

            return rep;
        }

        protected TResponse ToResponse<TResponse>(string response)
        {
            try
            {
                return string.IsNullOrEmpty(response) ? default(TResponse) : JsonConvert.DeserializeObject<TResponse>(response);
            }
            catch (Exception)
            {
                return default(TResponse);
            }
        }

        /// <summary>
        /// The timestamp is taken once and used both in the query and in the signature, so the
        /// value sent and the value signed always match.
        /// </summary>
        protected IDictionary<string, string> BuildUrlParams()
        {
            var urlParams = new Dictionary<string, string>();
            var timestamp = GetTimeStamp();
            urlParams.Add("username", this.Username);
            urlParams.Add("timestamp", timestamp);

            // The key handed to SignUtil is the value ToMD5 returns for Password, not Password
            // itself.
            var sign = SignUtil.GetSign(this.Username, timestamp, this.Password.ToMD5());

            urlParams.Add("sign", sign);

            return urlParams;
        }


        private string GetTimeStamp()
        {
            // Local-time ticks, counted in 100-nanosecond units since the start of year 1, written
            // as a decimal string.
            return DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Joins with exactly one slash: serverUrl "srv/api" and rquestUrl "/batch/list" give
        /// "srv/api/batch/list"; only one leading slash is removed from rquestUrl.
        /// </summary>
        protected string GetRequestUrl(string serverUrl, string rquestUrl)
        {
            if(!serverUrl.EndsWith(URL_SLASH))
            {
                serverUrl += URL_SLASH;
            }

            if(rquestUrl.StartsWith(URL_SLASH))
            {
                rquestUrl = rquestUrl.Substring(1);
            }

            return serverUrl + rquestUrl;
        }
    }
}
