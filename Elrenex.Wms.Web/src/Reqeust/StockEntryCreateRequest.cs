/*
 * Posts a new stock entry bill with code, bill date, client, owner, remark and StockEntryItem
 * lines, each added under a camelCase key.
 */
using Elrenex.Wms.Web.Attributes;
using Elrenex.Wms.Web.Domain;
using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockEntryCreateRequest : WebRequest<WebResponse>
    {
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// Non-nullable, so an unset BillDate goes out as DateTime.MinValue.
        /// </summary>
        [Required]
        public DateTime BillDate { set; get; }

        [Required]
        public string ClientId { set; get; }

        [Required]
        public string OwnerId { set; get; }

        public string Remark { set; get; }

        /// <summary>
        /// Unlike the header fields, Items has no Required attribute and no default, so it is
        /// passed as null when never set.
        /// </summary>
        public IList<StockEntryItem> Items { set; get; }

        public override string RequestUrl => "/stockEntry/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("billDate", BillDate);
                Add("ownerId", OwnerId);
                Add("clientId", ClientId);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
