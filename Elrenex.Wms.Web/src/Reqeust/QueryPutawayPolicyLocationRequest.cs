/*
 * Sends a GET to /policy/putaway/{Id}/locations with the policy id in the path. The class adds no
 * parameters beyond what WebPageRequest supplies.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 查询上架策略明细
    /// </summary>
    public class QueryPutawayPolicyLocationRequest : WebPageRequest<QueryPutawayPolicyLocationResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/policy/putaway/" + Id + "/locations";

        public override HttpMethod Method => HttpMethod.GET;
    }
}
