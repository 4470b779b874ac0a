/*
 * Sends a GET to /destruction/{Id}/all with the id in the path and reads the reply as
 * QueryDestructionItemResponse.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryDestructionItemRequest : WebRequest<QueryDestructionItemResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/destruction/" + Id + "/all";

        public override HttpMethod Method => HttpMethod.GET;
    }
}
