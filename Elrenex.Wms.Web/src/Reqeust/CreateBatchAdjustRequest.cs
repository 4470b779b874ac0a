/*
 * Posts to /batchAdjust/create with the header fields (code, reason, bill date, client, warehouse,
 * remark) and the item list as request parameters. BillDate is a non-nullable DateTime, so an
 * unset date is DateTime.MinValue and never null.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using Elrenex.Wms.Web.Domain;
    using System;
    using System.Collections.Generic;

    public class CreateBatchAdjustRequest : WebRequest<WebResponse>
    {
        public string Code { get; set; }
        public string Reason { get; set; }
        public DateTime BillDate { get; set; }
        public string ClientId { get; set; }
        public string WarehouseId { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// Starts null until a caller assigns it, and is added as-is under "items".
        /// </summary>
        public IList<BatchAdjustItem> Items { get; set; }

        public override string RequestUrl => "/batchAdjust/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("code", Code);
                Add("reason", Reason);
                Add("billDate", BillDate);
                Add("clientId", ClientId);
                Add("warehouseId", WarehouseId);
                Add("remark", Remark);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
