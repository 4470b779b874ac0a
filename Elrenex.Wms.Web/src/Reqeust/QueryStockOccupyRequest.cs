/*
 * Lists stock occupation records with a GET to /stockoccupy/list. It filters by an optional date
 * range, location, ware and batch number, and the reply is read as QueryStockOccupyResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryStockOccupyRequest : WebRequest<QueryStockOccupyResponse>
    {
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string LocationId { get; set; }

        public string WareId { get; set; }

        public string BatchNo { get; set; }

        public override string RequestUrl => "/stockoccupy/list";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Nullable bounds, so an open-ended range passes null for the missing side.
                Add("start", Start);
                Add("end", End);
                Add("locationId", LocationId);
                Add("wareId", WareId);
                Add("batchNo", BatchNo);
                return base.RequestParams;
            }
        }
    }
}
