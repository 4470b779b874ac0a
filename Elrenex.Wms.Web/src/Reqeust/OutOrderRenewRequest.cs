/*
 * POSTs to /outorder/renew/ with the order Id appended to the path. It sends no parameters beyond
 * those of the base class.
 */
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 更新订单状态为重新匹配
    /// </summary>
    public class OutOrderRenewRequest : WebRequest<Elrenex.Wms.Web.WebResponse>
    {
        public string Id { get; set; }
        /// <summary>
        /// With Id "42" the path becomes "/outorder/renew/42", and a null Id concatenates as empty.
        /// </summary>
        public override string RequestUrl => "/outorder/renew/" + Id;

        public override HttpMethod Method => HttpMethod.POST;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
