/*
 * Posts an un-audit for one stock entry bill, with Id as the last path segment.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class StockEntryUnAuditRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/stockentry/unaudit/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
