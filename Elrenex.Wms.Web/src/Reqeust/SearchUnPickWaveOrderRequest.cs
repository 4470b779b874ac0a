/*
 * Pages through wave orders from /waveorder/listallunpick with a GET, filtered by time range, bill
 * type, owner, customer, wave code and out-order code, and reads a SearchUnPickWaveOrderResponse.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchUnPickWaveOrderRequest : WebPageRequest<SearchUnPickWaveOrderResponse>
    {
        /// <summary>
        /// The constructor is empty, so every filter starts null.
        /// </summary>
        public SearchUnPickWaveOrderRequest()
        {
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? Start { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public int? BillType { get; set; }
        /// <summary>
        /// 所属人
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 波次单号
        /// </summary>
        public string WaveCode { get; set; }
        /// <summary>
        /// 出库单单号
        /// </summary>
        public string BillCode { get; set; }
        public override string RequestUrl => "/waveorder/listallunpick";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                // The bill type goes under the lower-case key "billtype", as in the out-order
                // search.
                Add("billtype", BillType);
                Add("ownerId", OwnerId);
                Add("customerId", CustomerId);
                // Wave and out-order codes are separate filters sent under "waveCode" and
                // "billCode".
                Add("waveCode", WaveCode);
                Add("billCode", BillCode);
                return base.RequestParams;
            }
        }
    }
}
