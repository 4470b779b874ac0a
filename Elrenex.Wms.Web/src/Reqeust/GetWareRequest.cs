/*
 * Sends a POST, not a GET, to /ware/get/ followed by the Id, and reads the reply as
 * GetWareResponse.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class GetWareRequest : WebRequest<GetWareResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/ware/get/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
