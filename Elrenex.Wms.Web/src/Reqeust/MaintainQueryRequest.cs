/*
 * Fetches maintain records with a GET to /maintain/all, filtered by code and name. It derives from
 * WebRequest rather than WebPageRequest, so it sends no paging. The reply is read as
 * MaintainQueryResponse.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class MaintainQueryRequest : WebRequest<MaintainQueryResponse>
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public override string RequestUrl
        {
            get { return "/maintain/all"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
