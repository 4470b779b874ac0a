/*
 * Describes a POST that deletes several outbound orders at once, sending the whole Ids array as
 * one parameter.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 批量删除出库单
    /// </summary>
    public class BatchDeleteOutOrderRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 出库单Id集合
        /// </summary>
        public string[] Ids { get; set; }

        public override string RequestUrl => "/outorder/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        /// <summary>
        /// Each read calls Add before returning the base collection, so the parameter holds Ids as
        /// it is at send time, including null if it was never set.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
