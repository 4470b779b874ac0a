/*
 * Posts to /stockcheck/profitLoss with the check id in the query string and no further parameters,
 * reading a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 产生盈亏  用于盘点
    /// </summary>
    public class StockCheckProfitLossRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        /// <summary>
        /// A null Id is concatenated as empty, leaving "?id=" with no value.
        /// </summary>
        public override string RequestUrl => "/stockcheck/profitLoss?id="+Id;

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {              
                return base.RequestParams;
            }
        }
    }
}
