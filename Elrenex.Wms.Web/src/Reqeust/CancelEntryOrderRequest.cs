/*
 * Cancels one entry order by posting an empty JSON body to a path ending in Id.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CancelEntryOrderRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => $"/entryOrder/cancel/{Id}";

        public override HttpMethod Method => HttpMethod.POST;        
    }
}
