/*
 * Builds the GET request that lists one entry order's items, returned as a
 * QueryPutwayItemResponse. The order Id is interpolated into the path /entryOrder/list/{Id}.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryPutwayItemRequest : WebRequest<QueryPutwayItemResponse>
    {
        public string Id { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => $"/entryOrder/list/{this.Id}";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.GET;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
	        // Nothing is added, so Id travels only in the URL. For example, Id "E7" gives
	        // /entryOrder/list/E7.
	        get
	        {
		        return base.RequestParams;
	        }
        }
    }
}
