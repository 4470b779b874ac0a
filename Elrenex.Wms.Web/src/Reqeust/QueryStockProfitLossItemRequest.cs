/*
 * Sends a GET to /stockprofitloss/items with the Id as the "id" query parameter.
 * GetStockProfitLossRequest puts its id in the path instead. The reply is read as
 * QueryStockProfitLossItemResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryStockProfitLossItemRequest : WebRequest<QueryStockProfitLossItemResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/stockprofitloss/items";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                return base.RequestParams;
            }
        }
    }
}
