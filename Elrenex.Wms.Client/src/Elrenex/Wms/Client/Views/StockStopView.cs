/*
 * Creates a stop-sale bill from stock. The picked stock rows are turned into stop lines by
 * FromStock, each line may stop at most its unoccupied quantity, and CreateAsync sends the lines
 * together with the bill header.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 停售申请
    /// </summary>
    public class StockStopView : StockBillView<StockStopItem>
    {
        public StockStopView() : base(DictCode.STOP_REASON)
        {
            AddColumn("库存数量", "StockQty", 80);
            AddColumn("占用数量", "OccupyQty", 80);
            AddColumn("停售数量", "Qty", 80, true);
            AddColumn("停售原因", "Reason", 120, true);
        }

        protected override void OnFirstLoad()
        {
            Authorize("sto.stop.savenew");
            base.OnFirstLoad();
        }

        protected override async Task<IList<StockStopItem>> PickAsync(IWebClient client)
        {
            // Converts every picked stock row into a stop line, keeping the order in which they
            // were picked.
            return (await PickStockAsync(client)).Select(FromStock).ToList();
        }

        protected override decimal MaxQty(StockStopItem item)
        {
            // Available quantity: stock of 100 with 30 occupied allows up to 70 to be stopped.
            return item.StockQty - item.OccupyQty;
        }

        protected override async Task<WebResponse> CreateAsync(IWebClient client, IList<StockStopItem> lines)
        {
            return await client.ExecuteAsync(new StockStopCreateRequest { Code = teCode.Text, BillDate = BillDate, ClientId = ClientId, Remark = teRemark.Text, Items = lines });
        }
    }
}
