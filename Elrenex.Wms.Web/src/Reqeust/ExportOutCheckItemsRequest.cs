/*
 * Downloads the out-check item export as raw bytes. It is a plain WebRequest with no response
 * type, so only DefaultWebClient.DownLoadAsync accepts it, and that method sends a GET with the
 * filters in the query string.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 导出出库明细
    /// </summary>
    public class ExportOutCheckItemsRequest : WebRequest
    {
        /// <summary>
        /// 仓库Id
        /// </summary>
        public string WareId { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public string CustomerId { get; set; }
        
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo {  get; set; }

        /// <summary>
        /// 订单日期（大于）
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// 订单日期（小于）
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 请求地址
        /// </summary>
        public override string RequestUrl => "/outcheckitem/export";

        /// <summary>
        /// 请求方法
        /// </summary>
        public override HttpMethod Method => HttpMethod.GET;

        /// <summary>
        /// 查询参数
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Null filters are dropped from the query. Start and End become text through
                // Convert.ToString in the current culture's date format, so the text the server
                // receives depends on the client's culture settings.
                this.Add("customerId", this.CustomerId);
                this.Add("wareId", this.WareId);
                this.Add("batchNo", this.BatchNo);
                this.Add("start", Start);
                this.Add("end", End);
                return base.RequestParams;
            }
        }
    }
}
