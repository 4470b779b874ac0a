/*
 * Fetches all config entries with a GET that adds no parameters, so only the signed query
 * parameters are sent.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ConfigQueryRequest : WebRequest<ConfigQueryResponse>
    {
        public override string RequestUrl => $"/config/all";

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
