/*
 * Posts to /waveorder/remove/ followed by OrderId, sends no parameters of its own and expects a
 * plain WebResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class RemoveSaleOrderRequest : WebRequest<WebResponse>
    {
        /// <summary>
        ///  销售单据ID
        /// </summary>
        public string OrderId { get; set; }


        public override string RequestUrl => "/waveorder/remove/" + OrderId;


        public override HttpMethod Method => HttpMethod.POST;

    }
}
