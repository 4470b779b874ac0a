/*
 * Audits a stock stop with a POST whose path ends in its Id, for example "/stop/audit/42".
 */
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockStopAuditRequest : WebRequest<Elrenex.Wms.Web.WebResponse>
    {
        public string Id { get; set; }
        public override string RequestUrl => "/stop/audit/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
