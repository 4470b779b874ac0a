/*
 * Posts to /splitorder/cancel/{Id}, putting the id in the path; a null Id interpolates as empty.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class CancelSplitOrderRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public override string RequestUrl => $"/splitorder/cancel/{Id}";

        public override HttpMethod Method => HttpMethod.POST;
    }
}
