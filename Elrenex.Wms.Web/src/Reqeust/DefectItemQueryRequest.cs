/*
 * Sends a GET to /defect/{Id}/all with the id in the path. The RequestParams override adds nothing
 * and just returns the base dictionary. The reply is read as DefectItemQueryResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class DefectItemQueryRequest : WebRequest<DefectItemQueryResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/defect/" + Id + "/all";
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
