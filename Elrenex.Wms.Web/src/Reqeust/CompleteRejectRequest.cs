/*
 * Posts to the fixed /reject/complete route and passes the Id through the request parameters under
 * "id" rather than in the path. The reply is a plain WebResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class CompleteRejectRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/reject/complete";

        public override HttpMethod Method => HttpMethod.POST;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams {
            get {
                Add("id", Id);
                return base.RequestParams;
            }
        }
    }
}
