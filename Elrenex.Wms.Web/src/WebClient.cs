/*
 * Declares the HTTP verb choice and a client contract with credentials and asynchronous typed or
 * byte-array requests.
 */
using System.Web;
using System.Threading.Tasks;

namespace Elrenex.Wms.Web
{
    public enum HttpMethod
    {
        GET,
        POST
    }

    public interface IWebClient
    {
        string Username { get; set; }
        string Password { get; set; }

        /// <summary>
        /// TResponse must derive from WebResponse and have a parameterless constructor.
        /// </summary>
        Task<TResponse> ExecuteAsync<TResponse>(WebRequest<TResponse> request) where TResponse : WebResponse, new();
        Task<byte[]> DownLoadAsync(WebRequest request);

    }
}
