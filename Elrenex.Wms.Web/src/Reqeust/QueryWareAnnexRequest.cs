/*
 * Fetches every annex entry for one ware with a GET to /wareannex/all. It sends only "wareId" and
 * reads QueryWareAnnexResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryWareAnnexRequest : WebRequest<QueryWareAnnexResponse>
    {
        public string WareId { get; set; } 
        public override string RequestUrl => "/wareannex/all";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("wareId", WareId);
                return base.RequestParams;
            }
        }
    }
}
