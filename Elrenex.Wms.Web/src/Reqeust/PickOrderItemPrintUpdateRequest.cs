/*
 * Posts a print update for one pick-order detail, identified by Id in the path.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class PickOrderItemPrintUpdateRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/pick/detail/print/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
