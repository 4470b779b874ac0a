/*
 * Posts a new split order to /splitOrder/create, sending code, bill date, remark and item list as
 * parameters, and reads a plain WebResponse.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateSplitOrderRequest : WebRequest<WebResponse>
    {
        public CreateSplitOrderRequest()
        {
            // Gives Items a starting empty list so callers can add lines without creating one; the
            // setter can still replace it, even with null.
            Items = new List<SplitOrderItem>();
        }
        public override string RequestUrl => "/splitOrder/create";

        public override HttpMethod Method => HttpMethod.POST;
        public string Code { get; set; }
        public DateTime? BillDate { get; set; }
        public IList<SplitOrderItem> Items { get; set; }
        public string Remark { get; set; }

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("billDate", BillDate);
                Add("remark", Remark);
                // The item list is passed as the list object itself, after the three scalar
                // fields.
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
