/*
 * Pages through stock balances with a GET to /stockBalance/list and reads a
 * SearchStockBalanceResponse. Filters cover the stock code, owner, ware, warehouse, area and
 * location, batch and sterilization batch numbers, dates, qualification, seal type, a zero-stock
 * switch and two fuzzy-match texts. Dates are carried as strings and passed through as given, and
 * the nullable flags pass null when unset.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchStockBalanceRequest : WebPageRequest<SearchStockBalanceResponse>
    {
        /// <summary>
        /// 库存码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 所属人
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 物品
        /// </summary>
        public string WareId { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// 库区
        /// </summary>
        public string AreaId { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 灭菌批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }

        /// <summary>
        /// This is nullable, so leaving it unset passes null instead of false.
        /// </summary>
        public bool? Qualified { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 过期日期
        /// </summary>
        public string ExpireDate { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// 库位类型
        /// </summary>
        public int? Sealtype { get; set; }
        /// <summary>
        /// 包含零库存
        /// </summary>
        public bool? Zero { get; set; }
        /// <summary>
        /// 模糊匹配库位代码
        /// </summary>
        public string LocationFuzzy { get; set; }
        /// <summary>
        /// 模糊匹配物品名称
        /// </summary>
        public string WareFuzzy { get; set; }

        public override string RequestUrl => "/stockBalance/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Fifteen filters in all, one per property, added on each read of RequestParams in
                // an order that differs from the property order.
                Add("code", Code);
                Add("ownerId", OwnerId);
                Add("wareId", WareId);
                Add("batchNo", BatchNo);
                Add("produceDate", ProduceDate);
                Add("expireDate", ExpireDate);
                Add("warehouseId", WarehouseId);
                Add("areaId", AreaId);
                Add("locationId", LocationId);
                // The key and the property both use the spelling "sealtype", unlike "sealType" in
                // the location query.
                Add("sealtype", Sealtype);
                Add("sterilizationBatchNo", SterilizationBatchNo);
                Add("qualified", Qualified);
                Add("zero", Zero);
                Add("locationFuzzy", LocationFuzzy);
                Add("wareFuzzy", WareFuzzy);
                return base.RequestParams;
            }
        }
    }
}
