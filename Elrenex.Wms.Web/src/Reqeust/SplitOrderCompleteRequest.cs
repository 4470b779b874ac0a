/*
 * Posts to /splitOrder/complete/{Id}; with no RequestParams override, only base-class parameters
 * are sent.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SplitOrderCompleteRequest : WebRequest<WebResponse>
    {
        public SplitOrderCompleteRequest() : base()
        {

        }

        public string Id { get; set; }

        public override string RequestUrl
        {
            get { return "/splitOrder/complete/" + Id; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }
    }
}
