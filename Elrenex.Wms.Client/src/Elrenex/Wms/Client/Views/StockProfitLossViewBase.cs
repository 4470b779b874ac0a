/*
 * Shows stock profit or loss bills produced by stocktaking as a paged list, with the selected
 * bill's lines below, and lets a user post or cancel a bill. The constructor builds both grids and
 * wires two buttons to Run, passing it the Refuse check and a request that carries the bill id.
 * CurrentAsync fetches the bill again by id before that check is used. SearchAsync filters by the
 * type field, so this one base class serves both views declared at the end, and those two differ
 * only in their type and in the authority codes they pass.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 盘盈记录、盘亏记录（盘点生成的一类单据）：待过账的单据可过账或取消，执行前重新读取单据的状态。
    /// </summary>
    public abstract class StockProfitLossViewBase : BillsViewBase<StockProfitLoss, StockProfitLossItem>
    {
        /// <summary>
        /// Profit and Loss are the type codes sent in the search request and used to pick the line
        /// caption. Pending is the state code that Refuse accepts.
        /// </summary>
        public const int Profit = 0;
        public const int Loss = 1;
        public const int Pending = 0;

        /// <summary>
        /// Set once by the subclass. It filters SearchAsync and chooses the caption of the quantity
        /// column.
        /// </summary>
        private readonly int type;

        protected StockProfitLossViewBase(int type, string search, string booking)
        {
            this.type = type;
            AddColumn("单据编号", "Code");
            AddColumn("单据日期", "BillDate", 100, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd");
            // Only state codes 0, 2 and 9 are given captions in this map.
            AddCodeColumn("状态", "State", new Dictionary<int, string> { [Pending] = "待过账", [2] = "已过账", [9] = "已取消" });
            AddColumn("品种数", "VarietyQty", 80);
            AddColumn("数量", "Qty", 80);
            AddColumn("备注", "Remark", 160);
            AddColumn("创建人", "CreatedName", 80);
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");

            AddColumn(gvLines, "商品编码", "WareCode");
            AddColumn(gvLines, "通用名称", "WareName", 160);
            AddColumn(gvLines, "规格/型号", "WareSpec");
            AddColumn(gvLines, "批号", "BatchNo");
            AddColumn(gvLines, "有效期至", "ExpireDate", 100);
            AddColumn(gvLines, "仓库", "WarehouseName");
            AddColumn(gvLines, "货位", "LocationCode");
            AddColumn(gvLines, "库存数量", "StockQty", 80);
            // Both views bind the same Qty field, and only the caption changes. For example, type
            // Loss gives the loss-quantity caption.
            AddColumn(gvLines, type == Profit ? "盘盈数量" : "盘亏数量", "Qty", 80);

            // Refresh is enabled by the search authority passed in by the subclass. The post
            // button gets the booking code, while cancel passes null as its authority.
            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority(search);
            AddButton("过账(&P)", booking, () => Run("过账", Refuse, (client, b) => client.ExecuteAsync(new StockProfitLossCompleteRequest { Id = b.Id })));
            AddButton("取消(&C)", null, () => Run("取消", Refuse, (client, b) => client.ExecuteAsync(new StockProfitLossCancelRequest { Id = b.Id })));
        }

        /// <summary>
        /// Returns null when the bill may be acted on, or otherwise the message to show. Only state
        /// 0 passes, so a posted (2) or cancelled (9) bill is refused for both actions.
        /// </summary>
        private static string Refuse(StockProfitLoss bill)
        {
            return bill.State == Pending ? null : "请选择待过账的单据！";
        }

        protected override async Task<WebPageResponse<StockProfitLoss>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new SearchStockProfitLossRequest { Code = keyword, Type = type, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse<IList<StockProfitLossItem>>> LinesAsync(IWebClient client, StockProfitLoss bill)
        {
            return await client.ExecuteAsync(new QueryStockProfitLossItemRequest { Id = bill.Id });
        }

        /// <summary>
        /// 过账、取消前从服务器重新读取单据，按它此刻的状态判断。
        /// </summary>
        protected override async Task<StockProfitLoss> CurrentAsync(IWebClient client, StockProfitLoss bill)
        {
            var response = await client.ExecuteAsync(new GetStockProfitLossRequest { Id = bill.Id });
            // On a failed read this returns null instead of the bill that was passed in.
            return response.IsSuccess() ? response.Data : null;
        }
    }

    /// <summary>
    /// 盘盈记录
    /// </summary>
    public class StockProfitsView : StockProfitLossViewBase
    {
        /// <summary>
        /// Profit type, with the profit search and booking authority codes.
        /// </summary>
        public StockProfitsView() : base(Profit, "sto.profits.search", "sto.profit.booking")
        {
        }
    }

    /// <summary>
    /// 盘亏记录
    /// </summary>
    public class StockLosssView : StockProfitLossViewBase
    {
        /// <summary>
        /// Loss type, with the loss search and booking authority codes.
        /// </summary>
        public StockLosssView() : base(Loss, "sto.losss.search", "sto.loss.booking")
        {
        }
    }
}
