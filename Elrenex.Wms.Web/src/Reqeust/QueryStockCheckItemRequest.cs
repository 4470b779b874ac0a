/*
 * Sends a GET to the fixed /stockcheck/items route with the Id as the "id" query parameter instead
 * of in the path, and reads the reply as QueryStockCheckItemResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Reponse;

    public class QueryStockCheckItemRequest : WebRequest<QueryStockCheckItemResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/stockcheck/items";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("id", Id);
                return base.RequestParams;
            }
        }
    }
}
