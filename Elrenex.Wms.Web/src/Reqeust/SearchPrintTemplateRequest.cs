/*
 * Sends a GET to /printtemplate/list that filters by PrintId, sent as "printId", and reads the
 * reply as SearchPrintTemplateResponse. It adds nothing else before returning the base parameters.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;

    public class SearchPrintTemplateRequest : WebPageRequest<SearchPrintTemplateResponse>
    {
        public string PrintId { get; set; }

        public override string RequestUrl => "/printtemplate/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("printId", PrintId);
                return base.RequestParams;
            }
        }
    }
}
