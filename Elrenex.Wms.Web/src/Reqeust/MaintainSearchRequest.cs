/*
 * Pages through maintain records with a GET to /maintain/list. Paging comes from WebPageRequest,
 * and this class adds a free keyword plus separate code and name filters, all passed to Add on
 * every read of RequestParams.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class MaintainSearchRequest : WebPageRequest<MaintainSearchResponse>
    {
        public string Keyword { get; set; }
        public string Code { get; set; }

        public string Name { get; set; }

        public override string RequestUrl
        {
            get { return "/maintain/list"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("keyword", Keyword);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
