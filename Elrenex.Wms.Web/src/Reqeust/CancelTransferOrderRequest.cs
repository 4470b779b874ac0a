/*
 * Posts to /transferOrder/cancel/ followed by the Id. The id travels only in the path, and a null
 * Id concatenates as an empty string.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 取消移位单
    /// </summary>
    public class CancelTransferOrderRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 移位单id
        /// </summary>
        public string Id { get; set; }

        public override string RequestUrl => "/transferOrder/cancel/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
