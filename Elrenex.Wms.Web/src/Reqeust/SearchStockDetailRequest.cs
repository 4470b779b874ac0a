/*
 * Pages through stock detail records with a GET to /stockdetail/list and reads a
 * SearchStockDetailResponse. Filters cover record type, time range, owner, customer, location and
 * ware by id or code, batch and sterilization batch numbers, dates, source and box codes,
 * qualification and a fuzzy-match switch. Every property is added as one parameter on each read of
 * RequestParams.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchStockDetailRequest : WebPageRequest<SearchStockDetailResponse>
    {
        /// <summary>
        /// 记录类型
        /// </summary>
        public int? StockType { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? Start { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? End { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// 推荐库位码
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// 所属人
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 物品
        /// </summary>
        public string WareId { get; set; }
        /// <summary>
        /// 物品代码
        /// </summary>
        public string WareCode { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 过期日期
        /// </summary>
        public string ExpireDate { get; set; }
        /// <summary>
        /// 库存码
        /// </summary>
        public string SourceCode { get; set; }

        /// <summary>
        /// 灭菌批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
        /// <summary>
        /// 合格
        /// </summary>
        public bool? Qualified { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxCode { get; set; }
        /// <summary>
        /// 模糊匹配
        /// </summary>
        public bool Vague { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerId { get; set; }

        public override string RequestUrl => "/stockdetail/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("stockType", StockType);
                // Start and End are nullable DateTime values handed to Add unchanged; their text
                // form is not set here.
                Add("start", Start);
                Add("end", End);
                Add("ownerId", OwnerId);
                Add("customerId", CustomerId);
                Add("locationId", LocationId);
                Add("wareId", WareId);
                Add("locationCode", LocationCode);
                Add("wareCode", WareCode);
                Add("batchNo", BatchNo);
                Add("produceDate", ProduceDate);
                Add("expireDate", ExpireDate);
                // SourceCode is sent under the all lower-case key "sourcecode".
                Add("sourcecode", SourceCode);
                Add("boxCode", BoxCode);
                Add("sterilizationBatchNo", SterilizationBatchNo);
                Add("qualified", Qualified);
                // Vague is a plain bool, so it is always sent, as false when not set; the other
                // flags are nullable and can pass null.
                Add("vague", Vague);
                return base.RequestParams;
            }
        }
    }
}
