/*
 * Confirms a whole stock check by posting id, code, warehouseId and the Items list as one JSON
 * body, where each StockCheckItem is serialized as a nested object. A null Items is sent as a JSON
 * null rather than an empty array.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ConfirmAllStockCheckRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId { get; set; }

        public IList<StockCheckItem> Items { get; set; }

        public override string RequestUrl => "/stockcheck/confirmall";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("id", this.Id);
                this.Add("code", this.Code);
                this.Add("warehouseId", this.WarehouseId);
                this.Add("items", this.Items);
                return base.RequestParams;
            }
        }
    }
}
