/*
 * Queries stock balance shift data with a GET to /stockBalance/shift. A date range and warehouse
 * are sent along with location types and area ids, and both lists are flattened into
 * comma-separated strings.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockBalanceShiftRequest : WebRequest<QueryStockBalanceResponse>
    {
        public IList<int> LocationTypes { get; set; } = new List<int>();
        public IList<string> AreaIds { get; set; } = new List<string>();
        /// <summary>
        /// Start and End are non-nullable, so both are always sent, as DateTime.MinValue if never
        /// set.
        /// </summary>
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string WarehouseId { get; set; }
        public override string RequestUrl => "/stockBalance/shift";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                
                Add("start", Start);
                Add("end", End);
                Add("warehouseId", WarehouseId);
                // LocationTypes [1, 4] becomes "1,4", and an empty list becomes "".
                Add("locationTypes", string.Join(",", LocationTypes));
                Add("areaIds", string.Join(",", AreaIds));
                return base.RequestParams;
            }
        }
    }
}
