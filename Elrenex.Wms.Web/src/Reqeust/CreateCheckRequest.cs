/*
 * Builds the POST request that creates a stock-check bill at /check/create. Reading RequestParams
 * copies the header fields, a fixed result flag and the item list into the base parameter
 * collection. Items travel as one list value, not as separate parameters per line.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateCheckRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 单据源头
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 是否跨区
        /// </summary>
        public bool IsCross { get; set; }

        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
    	/// 盘点人1
    	/// </summary>
    	public string CheckId1 { get; set; }

        /// <summary>
        /// 盘点时间1
        /// </summary>
        public DateTime CheckTime1 { get; set; }

        /// <summary>
        /// 盘点明细
        /// </summary>
        public IList<CheckItem> Items { get; set; }

        /// <summary>
    	/// 备注
    	/// </summary>
    	public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/check/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Nine Add calls run on every read: the eight properties plus result. BillDate and
            // CheckTime1 are non-nullable DateTime, so a request that never sets them sends
            // DateTime.MinValue rather than an empty value.
            get
            {
                this.Add("code", this.Code);
                this.Add("sourceId", this.SourceId);
                this.Add("isCross", this.IsCross);
                this.Add("checkId1", this.CheckId1);
                this.Add("checkTime1", this.CheckTime1);
                // result is always sent as true. No property of this class can change it.
                this.Add("result", true);
                this.Add("billDate", this.BillDate);
                this.Add("remark", this.Remark);

                // The Items list object is passed as it is, without copying. It has no
                // initialiser, so it is null unless the caller assigns a list.
                this.Add("items", this.Items);

                return base.RequestParams;
            }
        }
    }
}
