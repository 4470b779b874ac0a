/*
 * Posts a delete for one stock entry bill, with Id as the last path segment.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class StockEntryDeleteRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/stockentry/delete/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
