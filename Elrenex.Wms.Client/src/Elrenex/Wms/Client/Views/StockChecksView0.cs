/*
 * Lists stock-count bills with their lines and moves each bill through its states: pending,
 * counted, completed, and profit/loss generated. The constructor defines the bill and line
 * columns, makes only the counted quantity editable and registers one button per step. Each button
 * gives Run a check on the selected bill and a request to send. A check returns null to let the
 * request go and otherwise returns the message to show. SearchAsync and LinesAsync supply the bill
 * page and the selected bill's lines.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 盘点记录：明细中录入盘点数量后全部确认，再完成，然后生成盘盈单和盘亏单；待盘点的单据可删除。
    /// </summary>
    public class StockChecksView0 : BillsViewBase<StockCheck, StockCheckItem>
    {
        /// <summary>
        /// These state codes are compared with StockCheck.State; the same values map to captions in
        /// the State column and gate each button.
        /// </summary>
        public const int Pending = 0;
        public const int Counted = 1;
        public const int Completed = 2;
        public const int Handled = 3;

        public StockChecksView0()
        {
            AddColumn("单据编号", "Code");
            AddColumn("单据日期", "BillDate", 100, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd");
            AddCodeColumn("状态", "State", new Dictionary<int, string> { [Pending] = "待盘点", [Counted] = "已盘点", [Completed] = "已完成", [Handled] = "已生成盈亏单" });
            AddColumn("仓库", "WarehouseName");
            AddColumn("负责人", "AssignerName", 80);
            AddColumn("盘盈单", "ProfitCode");
            AddColumn("盘亏单", "LossCode");
            AddColumn("备注", "Remark", 160);
            AddColumn("创建人", "CreatedName", 80);
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");

            AddColumn(gvLines, "商品编码", "WareCode");
            AddColumn(gvLines, "通用名称", "WareName", 160);
            AddColumn(gvLines, "规格/型号", "WareSpec");
            AddColumn(gvLines, "批号", "BatchNo");
            AddColumn(gvLines, "有效期至", "ExpireDate", 100);
            AddColumn(gvLines, "库区", "AreaName", 80);
            AddColumn(gvLines, "货位", "LocationCode");
            AddColumn(gvLines, "库存数量", "StockQty", 80);
            AddColumn(gvLines, "盘点数量", "CheckQty", 80);
            AddColumn(gvLines, "盘点人", "CheckName", 80);
            AddColumn(gvLines, "盘点时间", "CheckTime", 140);
            // CheckQty is the only line field the user edits, and ConfirmAll submits it.
            EditOnly(gvLines, "CheckQty");

            // Searching needs sto.checks.search, while the other buttons get their authority key
            // through AddButton.
            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority("sto.checks.search");
            AddButton("全部确认", "sto.checks.handle", ConfirmAll);
            // Complete is allowed only for a Counted bill, profit/loss generation only for a
            // Completed bill and Delete only for a Pending bill; Confirm All accepts Pending or
            // Counted.
            AddButton("完成(&P)", "sto.checks.complete", () => Run("完成", b => b.State == Counted ? null : "请选择已盘点的单据！",
                (client, b) => client.ExecuteAsync(new StockCheckCompleteRequest { Id = b.Id })));
            // No single authority key is passed here. Instead the button is enabled when the user
            // holds either the profit or the loss authority.
            AddButton("生成盈亏单", null, () => Run("生成盈亏单", b => b.State == Completed ? null : "请选择已完成的单据！",
                (client, b) => client.ExecuteAsync(new StockCheckProfitLossRequest { Id = b.Id }))).Enabled =
                WmsAppliction.Current.HasAuthority("sto.checks.profit") || WmsAppliction.Current.HasAuthority("sto.checks.loss");
            AddButton("删除(&D)", "sto.checks.delete", () => Run("删除", b => b.State == Pending ? null : "请选择待盘点的单据！",
                (client, b) => client.ExecuteAsync(new DeleteStockCheckRequest { Id = b.Id })));
        }

        protected override async Task<WebPageResponse<StockCheck>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The search keyword is sent as the bill Code, together with the view's Start and End
            // dates.
            return await client.ExecuteAsync(new SearchStockCheckRequest { Code = keyword, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse<IList<StockCheckItem>>> LinesAsync(IWebClient client, StockCheck bill)
        {
            return await client.ExecuteAsync(new QueryStockCheckItemRequest { Id = bill.Id });
        }

        /// <summary>
        /// 明细中录入的盘点数量全部提交，每行都须有盘点数量。
        /// </summary>
        private void ConfirmAll()
        {
            // The lines are copied into a new list once, before Run, and that same list is both
            // checked and sent. With no lines loaded the list is empty, so the missing-quantity
            // check finds nothing.
            var items = (gcLines.DataSource as IList<StockCheckItem>)?.ToList() ?? new List<StockCheckItem>();
            Run("全部确认", b =>
            {
                if (b.State != Pending && b.State != Counted)
                {
                    return "请选择待盘点或已盘点的单据！";
                }
                // Only the first line without a CheckQty is named in the message, by ware name and
                // batch number.
                var missing = items.FirstOrDefault(x => x.CheckQty == null);
                return missing == null ? null : $"商品{missing.WareName}（批号{missing.BatchNo}）未录入盘点数量！";
            }, (client, b) => client.ExecuteAsync(new ConfirmAllStockCheckRequest { Id = b.Id, Code = b.Code, WarehouseId = b.WarehouseId, Items = items }));
        }
    }
}
