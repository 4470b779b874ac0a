/*
 * Sends a GET to /reject/list that filters by a date range, a customer id, a code and a set of
 * state values. States has no setter and the constructor gives it an empty list, so it is never
 * null and callers fill it in place.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class SearchRejectRequest : WebPageRequest<SearchRejectResponse>
    {
        public SearchRejectRequest()
        {
            States = new List<int>();
        }

        /// <summary>
        /// 开始
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// 结束
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public IList<int> States { get; }

        public override string RequestUrl => "/reject/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("start", Start);
                Add("end", End);
                Add("customerId", CustomerId);
                // States is joined into one string, so 0 and 2 give "0,2". With no states the key
                // is still sent, as an empty string.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
