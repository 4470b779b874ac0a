/*
 * Posts to the fixed /reject/unaudit route and sends the Id as the "id" parameter. The batch
 * adjust and destruction unaudit requests put their id in the path instead.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class UnAuditRejectRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public override string RequestUrl => "/reject/unaudit";

        public override HttpMethod Method => HttpMethod.POST;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams {
            get {
                Add("id", Id);
                return base.RequestParams;
            }
        }
    }
}
