/*
 * Reads one config entry by code with a GET. Because it derives from WebPageRequest, pageindex and
 * pagesize are added to the query string as well, as 0 when unset.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ConfigGetRequest : WebPageRequest<ConfigGetResponse>
    {
        public string Code { get; set; }

        public override string RequestUrl => $"/config/get";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("code", this.Code);
                return base.RequestParams;
            }
        }
    }
}
