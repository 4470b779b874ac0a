/*
 * Queries stock balance differences with a GET to /stockBalance/differences. Each optional filter
 * is passed to Add under its camel-case key on every read, and the reply is read as
 * StockBalanceQueryResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockBalanceDifferenceQueryRequest : WebRequest<StockBalanceQueryResponse>
    {
        public string Code { get; set; }
        public string OwnerId { get; set; }
        public string WareId { get; set; }
        public string WarehouseId { get; set; }
        public string AreaId { get; set; }
        public string BatchNo { get; set; }
        public string SterilizationBatchNo { get; set; }
        /// <summary>
        /// Nullable, so an unset Qualified or Sealtype reaches Add as null rather than false or 0.
        /// </summary>
        public bool? Qualified { get; set; }
        /// <summary>
        /// The dates are strings, sent exactly as the caller wrote them.
        /// </summary>
        public string ProduceDate { get; set; }
        public string ExpireDate { get; set; }
        public string LocationId { get; set; }
        public int? Sealtype { get; set; }
        public override string RequestUrl => "/stockBalance/differences";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("ownerId", OwnerId);
                Add("wareId", WareId);
                Add("batchNo", BatchNo);
                Add("produceDate", ProduceDate);
                Add("expireDate", ExpireDate);
                Add("warehouseId", WarehouseId);
                Add("areaId", AreaId);
                Add("locationId", LocationId);
                Add("sealtype", Sealtype);
                Add("sterilizationBatchNo", SterilizationBatchNo);
                Add("qualified", Qualified);
                return base.RequestParams;
            }
        }
    }
}
