/*
 * Sends a GET to /stockBalance/export with stock balance filters as parameters: code, owner, ware,
 * batch number, produce and expire date strings, warehouse, area, location, the Sealtype value and
 * the Zero flag. It derives from the non-generic WebRequest, so no typed response class is
 * attached here. Every filter is added on each read of RequestParams, whether it is set or not.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 库存余额查询
    /// </summary>
    public class ExportStockBalanceRequest : WebRequest
    {
        public string Code { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string OwnerId { get; set; }

        /// <summary>
        /// 商品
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
        /// 是否显示为零
        /// </summary>
        public bool Zero { get; set; } = true;

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }

        /// <summary>
        /// 到期日期
        /// </summary>
        public string ExpireDate { get; set; }
        
        /// <summary>
        /// 货位
        /// </summary>
        public string LocationId { get; set; }
        
        public int? Sealtype { get; set; }

        public override string RequestUrl => "/stockBalance/export";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("code", Code);
                Add("ownerId", OwnerId);
                Add("wareId", WareId);
                Add("batchNo", BatchNo);
                // ProduceDate and ExpireDate are strings and are passed through as given, with no
                // date parsing in this class.
                Add("produceDate", ProduceDate);
                Add("expireDate", ExpireDate);
                Add("warehouseId", WarehouseId);
                Add("areaId", AreaId);
                Add("locationId", LocationId);
                // Sealtype is nullable, so when it is left unset it reaches Add as null.
                Add("sealtype", Sealtype);
                // Zero defaults to true, so "zero" is sent as true unless a caller clears it.
                Add("zero", Zero);
                return base.RequestParams;
            }
        }
    }
}
