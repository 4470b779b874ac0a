/*
 * Posts the stock check header and its items to /stockcheck/create. The optional bill date,
 * TaskMode, warehouse, ShowQty flag, code, remark and assigner are added in that order, and the
 * items come last.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateStockCheckRequest : WebRequest<WebResponse>
    {

        public DateTime? BillDate { get; set; }

        public int TaskMode { get; set; }

        public string WarehouseId { get; set; }

        /// <summary>
        /// Defaults to true, so the flag is sent as true unless a caller turns it off.
        /// </summary>
        public bool ShowQty { get; set; } = true;

        public string Code { get; set; }

        public string Remark { get; set; }

        public string Assigner { get; set; }

        /// <summary>
        /// 盘点单明细
        /// </summary>
        public IList<StockCheckItem> Items { get; set; }

        public override string RequestUrl => "/stockcheck/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // The key is spelled "billdate" all in lowercase, while the other keys here use
                // camel case. Changing it changes the name the server receives.
                Add("billdate", BillDate);
                Add("taskMode", TaskMode);
                Add("warehouseId", WarehouseId);
                Add("showQty", ShowQty);
                Add("code", Code);
                Add("remark", Remark);
                Add("assigner", Assigner);

                Add("items", Items);

                return base.RequestParams;
            }
        }
    }
}
