/*
 * Sends a GET to /BatchAdjust/{Id}/all with the id in the path and reads the reply as
 * QueryBatchAdjustItemResponse.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryBatchAdjustItemRequest : WebRequest<QueryBatchAdjustItemResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/BatchAdjust/" + Id + "/all";

        public override HttpMethod Method => HttpMethod.GET;
    }
}
