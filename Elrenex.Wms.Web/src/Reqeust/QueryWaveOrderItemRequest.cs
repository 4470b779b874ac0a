/*
 * Fetches the items of one wave order with a GET to /waveOrder/items, passing its id as "id"; the
 * reply is read as QueryOutOrderResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryWaveOrderItemRequest : WebRequest<QueryOutOrderResponse>
    {
        public string Id { get; set; }
        public override string RequestUrl => "/waveOrder/items";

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
