/*
 * Posts a cancel for one destruction bill, with Id as the last path segment.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class CancelDestructionRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/destruction/cancel/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
