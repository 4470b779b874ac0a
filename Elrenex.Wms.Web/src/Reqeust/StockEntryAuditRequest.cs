/*
 * Posts an audit for one stock entry bill, with Id as the last path segment.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockEntryAuditRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/stockentry/audit/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
