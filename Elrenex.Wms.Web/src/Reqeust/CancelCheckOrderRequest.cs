/*
 * Posts to /check/cancel/ with the Id appended to the path and adds no parameters of its own. A
 * null Id concatenates as empty.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 取消出库抽检单
    /// </summary>
    public class CancelCheckOrderRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 出库抽检单id
        /// </summary>
        public string Id { get; set; }

        public override string RequestUrl => "/check/cancel/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
