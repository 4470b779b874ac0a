/*
 * Fetches the items of one out order with a GET to /outorder/{Id}/all and reads a
 * QueryOutOrderItemResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryOutOrderItemRequest : WebRequest<QueryOutOrderItemResponse>
    {
        public string Id { get; set; }

        /// <summary>
        /// The order id goes in the path, not in the parameters; a null Id gives "/outorder//all".
        /// </summary>
        public override string RequestUrl => $"/outorder/{Id}/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
