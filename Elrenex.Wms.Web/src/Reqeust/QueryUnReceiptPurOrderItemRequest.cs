/*
 * Builds the GET request to /inorder/unreceipt/{Id}. It reuses QueryInOrderItemResponse, the same
 * response type as the in-order item list request, so both results are read with one shape.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryUnReceiptPurOrderItemRequest : WebRequest<QueryInOrderItemResponse>
    {

        public string Id { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => $"/inorder/unreceipt/{this.Id}";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.GET;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // No parameters are added. Id is sent only through the path, for example
            // /inorder/unreceipt/P9 for Id "P9".
            get
            {
                return base.RequestParams;
            }
        }
    }
}
