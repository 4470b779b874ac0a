/*
 * Sends a GET to /stockDetail/all that filters by one SourceItemId, sent as "sourceItemId", and
 * reads the reply as QueryStockDetailResponse. The key is added even when the id is unset.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 查询库存流水明细
    /// </summary>
    public class QueryStockDetailRequest : WebRequest<QueryStockDetailResponse>
    {
        public string SourceItemId { get; set; }

        public override string RequestUrl => "/stockDetail/all";
        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("sourceItemId", SourceItemId);
                return base.RequestParams;
            }
        }
    }
}
