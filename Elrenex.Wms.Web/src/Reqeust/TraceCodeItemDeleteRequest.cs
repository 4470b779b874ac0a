/*
 * Posts a delete for one trace code item, with Id as the last path segment; the RequestParams
 * override adds nothing to the base parameters.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class TraceCodeItemDeleteRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/tracecodeitem/delete/" + Id;

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
