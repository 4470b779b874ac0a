/*
 * Performs the HTTP calls behind DefaultWebClient. Every method appends the signed urlParams to
 * the URL as a query string, then sends textParams as more query pairs for GET, as a JSON body for
 * POST, or as multipart form fields next to files. The reply comes back as text or bytes.
 * BuildQuery and BuildUrl do the string work: pairs with empty keys or values are skipped, values
 * are UTF-8 URL-encoded, and ? or & is chosen by what the URL already holds. A new HttpClient is
 * created and disposed for each call.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace Elrenex.Wms.Web.Utils
{
    /// <summary>
    /// http操作
    /// </summary>
    public class HttpUtil
    {
        public static async Task<string> GetAsync(string url, IDictionary<string, string> urlParams, IDictionary<string, object> textParams)
        {
            // The signed parameters are appended first, so the request's own parameters that
            // follow are joined with &.
            url = BuildUrl(url, BuildQuery(urlParams, Encoding.UTF8));

            using (HttpClient httpClient = new HttpClient())
            {
                url = BuildUrl(url, BuildQuery(Convert(textParams), Encoding.UTF8));

                // GetStringAsync throws on a non-success status; DefaultWebClient turns that
                // exception into a Code -1 response.
                return await httpClient.GetStringAsync(url);
            }
        }

        public static async Task<string> PostAsync(string url, IDictionary<string, string> urlParams, IDictionary<string, object> textParams)
        {
            using (HttpClient httpClient = new HttpClient())
            {
                url = BuildUrl(url, BuildQuery(urlParams, Encoding.UTF8));

                // The whole parameter dictionary is serialized, so null values are sent as JSON
                // nulls, and an empty dictionary gives {}.
                using (HttpContent content = new StringContent(JsonConvert.SerializeObject(textParams), Encoding.UTF8, "application/json"))
                {
                    HttpResponseMessage response = await httpClient.PostAsync(url, content);

                    // The body is read whatever the status code, so the text of an error reply
                    // reaches the JSON parser like any other.
                    return await response.Content.ReadAsStringAsync();
                }
            }
        }

        public static async Task<string> PostAsync(string url, IDictionary<string, string> urlParams, IDictionary<string, object> textParams, IList<UpdateFile> files)
        {
            using (HttpClient httpClient = new HttpClient())
            {
                url = BuildUrl(url, BuildQuery(urlParams, Encoding.UTF8));
                using (MultipartFormDataContent content = new MultipartFormDataContent())
                {
                    foreach (var param in textParams)
                    {
                        // Convert.ToString turns a null value into an empty string and any other
                        // value into its ToString text, culture formatting included.
                        content.Add(new StringContent(System.Convert.ToString(param.Value)), param.Key);
                    }

                    foreach (var file in files)
                    {
                        var fileContent = new ByteArrayContent(file.Content);
                        // The MIME type is looked up from the extension; if the result does not
                        // parse, the part goes without a Content-Type header.
                        if (System.Net.Http.Headers.MediaTypeHeaderValue.TryParse(System.Web.MimeMapping.GetMimeMapping(file.Extension), out var mediaType))
                        {
                            fileContent.Headers.ContentType = mediaType;
                        }
                        // Every file uses the form field name "file" and differs from the others
                        // only by its file name.
                        content.Add(fileContent, "file", file.FileName);
                    }

                    HttpResponseMessage response = await httpClient.PostAsync(url, content);

                    return await response.Content.ReadAsStringAsync();
                }
            }
        }

        public static async Task<byte[]> DownLoadFilePostAsync(string url, IDictionary<string, string> urlParams, IDictionary<string, object> textParams)
        {
            using (HttpClient httpClient = new HttpClient())
            {
                url = BuildUrl(url, BuildQuery(urlParams, Encoding.UTF8));

                using (HttpContent content = new StringContent(JsonConvert.SerializeObject(textParams), Encoding.UTF8, "application/json"))
                {
                    HttpResponseMessage response = await httpClient.PostAsync(url, content);

                    // Returns the body bytes whatever the status code.
                    return await response.Content.ReadAsByteArrayAsync();
                }
            }
        }

        public static async Task<byte[]> DownLoadFileGetAsync(string url, IDictionary<string, string> urlParams, IDictionary<string, object> textParams)
        {
            url = BuildUrl(url, BuildQuery(urlParams, Encoding.UTF8));

            using (HttpClient httpClient = new HttpClient())
            {
                url = BuildUrl(url, BuildQuery(Convert(textParams), Encoding.UTF8));

                // GetByteArrayAsync throws on a non-success status, and that exception reaches
                // whoever awaits the task DownLoadAsync returned.
                return await httpClient.GetByteArrayAsync(url);
            }
        }

        private static IDictionary<string, string> Convert(IDictionary<string, object> textParams)
        {
            // Values become text through Convert.ToString; a null becomes an empty string, which
            // BuildQuery then skips.
            return textParams.ToDictionary(k => k.Key, v => System.Convert.ToString(v.Value));
        }

        private static string BuildUrl(string url, string query)
        {
            if (string.IsNullOrEmpty(query))
            {
                return url;
            }

            // Example: "a/b" gets "?" and "a/b?x=1" gets "&", while "a/b?" and "a/b?x=1&" get
            // nothing before the query is added.
            bool hasQuerySeparator = url.Contains("?");
            bool endsWithQuerySeparator = url.EndsWith("?") || url.EndsWith("&");
            if (!endsWithQuerySeparator)
            {
                url = url + (hasQuerySeparator ? "&" : "?");
            }

            return url + query;
        }

        private static string BuildQuery(IDictionary<string, string> map, Encoding encoding)
        {
            if (map == null || map.Count == 0)
            {
                return string.Empty;
            }

            StringBuilder query = new StringBuilder();
            ISet<string> keySet = new HashSet<string>(map.Keys);
            bool appendAnd = false;
            foreach (string key in keySet)
            {
                if (string.IsNullOrEmpty(key))
                {
                    continue;
                }

                string value = map[key];
                // Null or empty values are skipped, so unset string filters are absent from the
                // URL, while false, 0 and dates are kept.
                if (string.IsNullOrEmpty(value)) { continue; }

                if (appendAnd)
                {
                    query.Append("&");
                }
                else
                {
                    appendAnd = true;
                }

                // Only the value is encoded and the key is written as is; for example, keyword "a
                // b" gives "keyword=a+b".
                query.Append(key).Append("=").Append(HttpUtility.UrlEncode(map[key], encoding));
            }

            return query.ToString();
        }
    }
}
