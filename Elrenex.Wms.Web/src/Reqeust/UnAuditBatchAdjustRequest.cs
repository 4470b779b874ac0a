/*
 * Posts to /batchAdjust/unaudit/ followed by the Id and adds no request parameters of its own.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class UnAuditBatchAdjustRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/batchAdjust/unaudit/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
