/*
 * Sends a GET to /batch/all that filters by a single WareId, sent as the "wareId" query parameter,
 * and reads the reply as QueryBatchResponse. The ware id is added even when it is unset.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 查询商品批次
    /// </summary>
    public class QueryBatchRequest : WebRequest<QueryBatchResponse>
    {
        public string WareId { get; set; }

        public override string RequestUrl => "/batch/all";
        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("wareId", WareId);
                return base.RequestParams;
            }
        }
    }
}
