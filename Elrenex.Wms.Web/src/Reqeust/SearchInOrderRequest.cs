/*
 * Describes a GET search on "/inorder/list" by date range, bill type, customer, owner, a set of
 * states and code. The constructor creates the get-only States list, so callers add to it rather
 * than assigning a new one. The getter joins the list into one comma-separated "state" value
 * before returning the base collection.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchInOrderRequest : WebPageRequest<SearchInOrderResponse>
    {
        public SearchInOrderRequest()
        {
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
        /// 订单来源：根据单据业务单号当做订单来源
        /// </summary>
        public int? BillType { get; set; }
        
        public string CustomerId { get; set; }
        public string OwnerId { get; set; }
        public IList<int> States { get; }
        public string Code { get; set; }

        public override string RequestUrl => "/inorder/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                // An unset BillType boxes to a null reference before it reaches Add.
                Add("billtype", BillType);
                Add("customerId", CustomerId);
                Add("ownerId", OwnerId);
                // States 0, 2 and 4 give "0,2,4".
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
