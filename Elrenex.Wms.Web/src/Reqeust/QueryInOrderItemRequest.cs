/*
 * Builds the GET request that lists an in-order's items. The order's Id is carried in the URL
 * path, and the response is read as a QueryInOrderItemResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryInOrderItemRequest : WebRequest<QueryInOrderItemResponse>
    {

        public string Id { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => $"/inorder/{this.Id}/all";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.GET;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // No parameters are added here. Id reaches the server only through the path: Id "A1"
            // gives /inorder/A1/all, and a null Id gives /inorder//all.
            get
            {
                return base.RequestParams;
            }
        }
    }
}
