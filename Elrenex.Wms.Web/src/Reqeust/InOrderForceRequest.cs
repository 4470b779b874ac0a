/*
 * Posts to /inorder/force/ followed by the Id. The RequestParams override adds nothing and returns
 * the base dictionary unchanged.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class InOrderForceRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/inorder/force/" + Id;

        public override HttpMethod Method => HttpMethod.POST;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams {
            get {
                return base.RequestParams;
            }
        }
    }
}
