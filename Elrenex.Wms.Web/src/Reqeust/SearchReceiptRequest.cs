/*
 * Describes a GET search on "/receipt/list" by date range, customer, cold flag, owner, a set of
 * states and code. States is created empty in the constructor and has no setter. The getter joins
 * the list with commas before returning the base collection.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchReceiptRequest : WebPageRequest<SearchReceiptResponse>
    {
        public SearchReceiptRequest()
        {
            States = new List<int>();
        }

        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string CustomerId { get; set; }
        public string OwnerId { get; set; }
        public IList<int> States { get; }
        public string Code { get; set; }

        /// <summary>
        /// Nullable so a search can leave it unset; null then reaches Add instead of false.
        /// </summary>
        public bool? IsCold { get; set; }

        public override string RequestUrl => "/receipt/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                Add("customerId", CustomerId);
                Add("isCold",IsCold);
                Add("ownerId", OwnerId);
                // A States list holding only 5 gives "5".
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
