/*
 * Queries all stock balances with a GET to /stockBalance/all. Single-value filters go to Add as
 * they are. The three id lists are flattened into comma-separated strings, so the server receives
 * text such as "a,b,c" rather than an array. The reply is read as QueryStockBalanceResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryStockBalanceRequest : WebRequest<QueryStockBalanceResponse>
    {
        public string Code { get; set; }
        public string OwnerId { get; set; }
        public string WareId { get; set; }
        /// <summary>
        /// The list properties start empty, so string.Join sees an empty list rather than null
        /// unless a caller replaces the list.
        /// </summary>
        public IList<string> WareIds { get; set; } = new List<string>();
        public string WarehouseId { get; set; }
        public string AreaId { get; set; }
        public string BatchNo { get; set; }
        public string SterilizationBatchNo { get; set; }
        public bool? Qualified { get; set; }
        public string ProduceDate { get; set; }
        public string ExpireDate { get; set; }
        public IList<string> LocationIds { get; set; } = new List<string>();
        public IList<string> AreaIds { get; set; } = new List<string>();
        public string LocationId { get; set; }
        public int? Sealtype { get; set; }
        /// <summary>
        /// Nullable, like Qualified and Sealtype, so leaving it unset passes null to Add instead of
        /// false.
        /// </summary>
        public bool? Zero { get; set; }
        public override string RequestUrl => "/stockBalance/all";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("ownerId", OwnerId);
                Add("wareId", WareId);
                // WareIds ["w1", "w2"] becomes "w1,w2". An empty list becomes "", and the key is
                // still added.
                Add("wareIds", string.Join(",", WareIds));
                Add("batchNo", BatchNo);
                Add("produceDate", ProduceDate);
                Add("expireDate", ExpireDate);
                Add("warehouseId", WarehouseId);
                Add("areaId", AreaId);
                // The same joining applies to AreaIds and, below, to LocationIds. Both the
                // single-id key and the list key are sent side by side.
                Add("areaIds", string.Join(",", AreaIds));
                Add("locationId", LocationId);
                Add("locationIds", string.Join(",", LocationIds));
                Add("sealtype", Sealtype);
                Add("sterilizationBatchNo", SterilizationBatchNo);
                Add("qualified", Qualified);
                Add("zero", Zero);
                return base.RequestParams;
            }
        }
    }
}
