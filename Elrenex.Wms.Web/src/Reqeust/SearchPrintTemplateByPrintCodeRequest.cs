/*
 * Lists print templates for a print code with a paged GET to /printtemplate/getlistbyprintcode. It
 * sends only "code" and reads SearchPrintTemplateByPrintCodeResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchPrintTemplateByPrintCodeRequest : WebPageRequest<SearchPrintTemplateByPrintCodeResponse>
    {
        public string Code { get; set; }
        public override string RequestUrl => "/printtemplate/getlistbyprintcode";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
