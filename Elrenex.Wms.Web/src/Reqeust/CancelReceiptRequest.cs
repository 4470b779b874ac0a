/*
 * Posts to /receipt/cancel/{Id}, carrying the id in the path; a null Id yields "/receipt/cancel/".
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class CancelReceiptRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public override string RequestUrl => $"/receipt/cancel/{Id}";

        public override HttpMethod Method => HttpMethod.POST;
    }
}
