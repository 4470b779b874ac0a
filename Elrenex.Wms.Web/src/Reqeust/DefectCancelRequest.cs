/*
 * Posts a cancel for one defect bill, with Id as the last path segment.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class DefectCancelRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/defect/cancel/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
