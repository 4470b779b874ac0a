/*
 * Pages through out orders with a GET to /outorder/list, filtering by time range, bill type,
 * customer, owner, failure flag, states and code, and reads a SearchOutOrderResponse. The states
 * list is flattened into one comma-separated "state" value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchOutOrderRequest : WebPageRequest<SearchOutOrderResponse>
    {
        public SearchOutOrderRequest()
        {
            // States has no setter, so this list is the only one it ever holds; callers add to it
            // instead of replacing it, and it is never null here.
            States = new List<int>();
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
        /// 客户
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 所属人
        /// </summary>
        public string OwnerId { get; set; }

        public string Code { get; set; }
        public IList<int> States { get; }   
        public bool? Failed { get; set; }
        public override string RequestUrl => "/outorder/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                Add("billtype", BillType);
                Add("customerId", CustomerId);
                Add("ownerId", OwnerId);
                Add("failed", Failed);
                // Joins the state numbers with commas, for example States {2, 5} gives "2,5"; an
                // empty list gives an empty string rather than null.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
