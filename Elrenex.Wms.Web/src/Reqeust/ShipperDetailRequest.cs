/*
 * Fetches one shipper with a GET to /shipper/detail/{Id}. The id rides only in the path, so
 * RequestParams adds nothing; Id "S01" yields "/shipper/detail/S01".
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ShipperDetailRequest : WebRequest<ShipperDetailResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl
        {
            get { return "/shipper/detail/" + Id; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
