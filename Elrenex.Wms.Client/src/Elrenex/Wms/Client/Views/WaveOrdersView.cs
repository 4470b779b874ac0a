/*
 * Shows wave orders, with three tabs under the list: the focused wave's orders, a product summary
 * for that wave, and every order line not yet picked. Each search reloads the unpicked list before
 * fetching the page of waves. Loading a wave's details fills the product summary as well as
 * returning its orders. Create builds a new wave from checked unpicked lines, Delete cancels the
 * focused wave, and Remove takes the focused order out of its wave. Each of the three goes through
 * Execute with a confirmation prompt.
 */
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 波次配货：波次及其订单、商品汇总；未拣货的订单明细可组成新波次；取消波次或移出订单。
    /// </summary>
    public class WaveOrdersView : OutBillsViewBase<WaveOrder>
    {
        /// <summary>
        /// Holds the three tab pages that replace the single lines grid in the lower panel.
        /// </summary>
        private readonly TabControl tabItems = new TabControl { Dock = DockStyle.Fill };
        /// <summary>
        /// The summary and unpicked grids are created here and wired to their views in the
        /// constructor.
        /// </summary>
        private readonly GridControlEx gcWares = new GridControlEx { Dock = DockStyle.Fill };
        private readonly GridView gvWares = new GridView();
        private readonly GridControlEx gcUnPicks = new GridControlEx { Dock = DockStyle.Fill };
        private readonly GridView gvUnPicks = new GridView();

        public WaveOrdersView()
        {
            // Only state 0 gets a display name.
            StateNames[0] = "待拣货";
            AddColumn("波次号", "Code", 130);
            AddColumn("单据日期", "BillDate", 100);
            AddColumn("状态", "State", 70);
            AddColumn("订单数", "OrderTotal", 70);
            AddColumn("品种数", "VarietyQty", 70);
            AddColumn("数量", "Qty", 70);
            AddColumn("创建人", "CreatedName");
            AddDateColumn("创建时间", "CreatedTime");
            // Here gvItems lists the focused wave's orders, not product lines.
            AddColumn(gvItems, "出库单号", "Code", 130);
            AddColumn(gvItems, "来源单号", "SourceCode", 130);
            AddColumn(gvItems, "客户", "CustomerName", 160);
            AddColumn(gvItems, "数量", "Qty", 70);
            AddColumn(gvItems, "品种数", "VarietyQty", 70);
            AddWareColumns(gvWares);
            AddColumn(gvUnPicks, "出库单号", "Code", 130);
            AddColumn(gvUnPicks, "波次号", "WaveCode", 130);
            AddColumn(gvUnPicks, "客户", "CustomerName", 160);
            AddWareColumns(gvUnPicks);

            // Each grid control gets its view as MainView and in ViewCollection, and the view
            // points back through GridControl. Both grids are read-only, with fixed column widths
            // and no group panel.
            foreach (var pair in new[] { (gcWares, gvWares), (gcUnPicks, gvUnPicks) })
            {
                pair.Item1.MainView = pair.Item2;
                pair.Item1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { pair.Item2 });
                pair.Item2.GridControl = pair.Item1;
                pair.Item2.OptionsBehavior.Editable = false;
                pair.Item2.OptionsView.ColumnAutoWidth = false;
                pair.Item2.OptionsView.ShowGroupPanel = false;
            }
            // Check-box row selection is what Create reads through GetSelectedRows.
            gvUnPicks.OptionsSelection.MultiSelect = true;
            gvUnPicks.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            // gcItems moves from the split panel into the first tab, so all three grids share the
            // lower panel.
            splitContainer.Panel2.Controls.Remove(gcItems);
            splitContainer.Panel2.Controls.Add(tabItems);
            foreach (var pair in new (string, Control)[] { ("波次订单", gcItems), ("商品汇总", gcWares), ("未拣货订单", gcUnPicks) })
            {
                var page = new TabPage(pair.Item1);
                page.Controls.Add(pair.Item2);
                tabItems.TabPages.Add(page);
            }

            // Removing an order and cancelling a wave both use the "out.wave.cancel" authority.
            AddButton("移出订单(&R)", "out.wave.cancel", Remove);
            AddButton("取消波次(&C)", "out.wave.cancel", Delete);
            AddButton("生成波次(&G)", "out.wave.generate", Create);
        }

        protected override void OnFirstLoad()
        {
            Authorize("out.wave.search");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<WaveOrder>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // Cleared first so data from earlier results is gone even if the requests below fail.
            gcWares.DataSource = null;
            gcUnPicks.DataSource = null;
            // A PageSize of int.MaxValue asks for every unpicked line in one page. The keyword
            // does not filter this list.
            var unpicks = await client.ExecuteAsync(new SearchUnPickWaveOrderRequest { PageIndex = 1, PageSize = int.MaxValue });
            if (unpicks.IsSuccess())
            {
                gcUnPicks.DataSource = unpicks.Data;
            }
            return await client.ExecuteAsync(new SearchWaveOrderRequest { Code = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList> SearchItemsAsync(IWebClient client, WaveOrder bill)
        {
            var wares = await client.ExecuteAsync(new QueryWaveOrderWareRequest { BillId = bill.Id });
            // On failure the summary grid is emptied, and a failed order query likewise returns
            // null.
            gcWares.DataSource = wares.IsSuccess() ? wares.Data : null;
            var response = await client.ExecuteAsync(new QueryWaveOrderItemRequest { Id = bill.Id });
            return response.IsSuccess() ? (IList)response.Data : null;
        }

        private void Create()
        {
            // Selected row handles become row objects, and OfType drops any that are not
            // UnPickWaveOrderItem.
            var rows = gvUnPicks.GetSelectedRows().Select(x => gvUnPicks.GetRow(x)).OfType<UnPickWaveOrderItem>().ToList();
            if (rows.Count == 0)
            {
                Warn("请在未拣货订单中勾选要组成波次的订单！");
                return;
            }
            // A non-empty WaveId marks a line already in a wave. One such line rejects the whole
            // selection.
            if (rows.Any(x => !string.IsNullOrEmpty(x.WaveId)))
            {
                Warn("已组波的订单不能再组成波次！");
                return;
            }
            // Lines are de-duplicated by BillId because one order can have many lines. For
            // example, checked lines from bills A, A and B give 2 ids, and the prompt says 2
            // orders.
            var ids = rows.Select(x => x.BillId).Distinct().ToList();
            Execute($"您确认要把选择的{ids.Count}张订单组成波次吗？", async client => await client.ExecuteAsync(new CreateWaveOrderRequest { Ids = ids }), "波次已生成");
        }

        private void Delete()
        {
            // Nothing happens when FocusedBill returns null. Otherwise the wave is cancelled by Id
            // after confirmation.
            var bill = FocusedBill("取消");
            if (bill != null)
            {
                Execute($"您确认要取消波次{bill.Code}吗？", async client => await client.ExecuteAsync(new DeleteWaveOrderRequest { Id = bill.Id }), "波次已取消");
            }
        }

        private void Remove()
        {
            // The focused row of gvItems must be an OutOrder. An empty grid or any other row type
            // ends with a warning.
            if (!(gvItems.GetFocusedRow() is OutOrder order))
            {
                Warn("请选择要移出波次的订单！");
                return;
            }
            Execute($"您确认要把订单{order.Code}移出波次吗？", async client => await client.ExecuteAsync(new RemoveSaleOrderRequest { OrderId = order.Id }), "订单已移出波次");
        }
    }
}
