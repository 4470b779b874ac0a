/*
 * Fetches the items of one split order with a GET to /splitorderitem/items, naming the order by
 * "billId", and reads a QuerySplitOrderItemResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QuerySplitOrderItemRequest : WebRequest<QuerySplitOrderItemResponse>
    {
        public string BillId { get; set; }
        /// <summary>
        /// Unlike the out-order item query, the id is a parameter here rather than part of the
        /// path.
        /// </summary>
        public override string RequestUrl => "/splitorderitem/items";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("billId", BillId);
                return base.RequestParams;
            }
        }
    }
}
