/*
 * Lists shippers with a GET to /shipper/all. Paging comes from WebPageRequest, and this class adds
 * a keyword plus code, name and mnemocode filters, each passed to Add on every read and null when
 * unset.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ShipperQueryRequest : WebPageRequest<ShipperQueryResponse>
    {
        public string Keyword { get; set; }
        public string Code { get; set; }

        public string Name { get; set; }

        public string Mnemocode { get; set; }

        public override string RequestUrl
        {
            get { return "/shipper/all"; }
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
                Add("mnemocode", Mnemocode);
                return base.RequestParams;
            }
        }
    }
}
