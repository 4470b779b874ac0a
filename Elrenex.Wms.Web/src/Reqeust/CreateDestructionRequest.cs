/*
 * Posts a new destruction bill with its header fields and DestructionItem lines; every property
 * except Remark carries the Required attribute, and all seven are passed to Add under camelCase
 * keys before the base parameters are returned.
 */
using Elrenex.Wms.Web.Attributes;
using Elrenex.Wms.Web.Domain;
using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateDestructionRequest : WebRequest<WebResponse>
    {
        [Required]
        public string Code { get; set; }

        [Required]
        public string Reason { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset BillDate is sent as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [Required]
        public DateTime BillDate { get; set; }

        [Required]
        public string ClientId { get; set; }

        [Required]
        public string WarehouseId { get; set; }

        public string Remark { get; set; }

        [Required]
        public IList<DestructionItem> Items { get; set; }

        public override string RequestUrl => "/destruction/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("reason", Reason);
                Add("billDate", BillDate);
                Add("warehouseId", WarehouseId);
                Add("clientId", ClientId);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
