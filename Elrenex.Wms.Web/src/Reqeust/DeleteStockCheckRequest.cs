/*
 * Posts to /stockcheck/delete/ followed by the Id and adds no request parameters of its own.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class DeleteStockCheckRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/stockcheck/delete/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
