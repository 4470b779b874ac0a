/*
 * Looks up enterprise information by name with a GET to /alihealth/GetEntInfo. The single
 * parameter "name" comes from Name, and the reply is read as GetAlihealthDrugtraceEntInfoResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{

    public class GetAlihealthDrugtraceEntInfoRequest : WebRequest<GetAlihealthDrugtraceEntInfoResponse>
    {
        public string Name { get; set; }
        public override string RequestUrl => "/alihealth/GetEntInfo";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
