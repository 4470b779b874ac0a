/*
 * Hosts the shared check screen: a code box with buttons on top, and a grid of orders above a grid
 * of items. Searching clears both grids, passes the trimmed code to the subclass's SearchAsync,
 * binds the result and loads items for the focused row. Every focus change in the orders grid
 * reloads items through SearchItemsAsync. Only CheckQty can be edited. ConfirmAsync needs every
 * CheckQty to equal Qty and the user's consent before it posts a single request built from
 * ConfirmId and CheckType. Subclass constructors add order columns and buttons after this
 * constructor has built the layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 出库复核（不扫码）：按单号或箱码查出待复核的单据，录入各明细的复核数量后确认，与 OutCheckViewAlihealth 的确认相同。
    /// 子类给出单据的查询、明细的查询和复核类型（0 出库单，1 拣货单）。
    /// </summary>
    public abstract class OutCheckViewBase : XtraUserControl
    {
        protected readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 45, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly LabelControl lblCode = new LabelControl { Location = new Point(9, 14) };
        protected readonly TextEdit txtCode = new TextEdit { Location = new Point(70, 10), Size = new Size(180, 26) };
        /// <summary>
        /// Right-to-left flow means the first child sits at the far right.
        /// </summary>
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 700, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 8, 8, 0) };
        protected readonly SimpleButton btnSearch = new SimpleButton { Text = "查询(&S)", Size = new Size(91, 26) };
        protected readonly SimpleButton btnConfirm = new SimpleButton { Text = "复核(&O)", Size = new Size(91, 26) };
        /// <summary>
        /// Horizontal = false stacks the two panels vertically; the orders grid gets the top 160
        /// pixels.
        /// </summary>
        protected readonly SplitContainerControl splitContainer = new SplitContainerControl { Dock = DockStyle.Fill, Horizontal = false, SplitterPosition = 160 };
        protected readonly GridControlEx gcOrders = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvOrders = new GridView();
        protected readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvItems = new GridView();
        protected readonly AlertControl alertControl = new AlertControl();

        protected OutCheckViewBase(string codeCaption, string search, string confirm)
        {
            lblCode.Text = codeCaption;
            // Both grid controls are wired to their views the same way.
            foreach (var pair in new[] { (gcOrders, gvOrders), (gcItems, gvItems) })
            {
                pair.Item1.MainView = pair.Item2;
                pair.Item1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { pair.Item2 });
                pair.Item2.GridControl = pair.Item1;
                pair.Item2.OptionsView.ColumnAutoWidth = false;
                pair.Item2.OptionsView.ShowGroupPanel = false;
            }
            // Orders are read-only; only the items grid accepts edits.
            gvOrders.OptionsBehavior.Editable = false;
            gvOrders.FocusedRowChanged += (s, e) => SearchItems();

            AddColumn(gvItems, "拣货单号", "BillCode", 130);
            AddColumn(gvItems, "商品编码", "WareCode");
            AddColumn(gvItems, "商品名称", "WareName", 160);
            AddColumn(gvItems, "规格", "WareSpec");
            AddColumn(gvItems, "批号", "BatchNo");
            AddColumn(gvItems, "有效期至", "ExpireDate");
            AddColumn(gvItems, "件装量", "PackageQty", 70);
            AddColumn(gvItems, "拣货数量", "Qty", 70);
            // This is the only editable column: the user types the counted quantity here, and
            // ConfirmAsync compares it with Qty.
            AddColumn(gvItems, "复核数量", "CheckQty", 70).OptionsColumn.AllowEdit = true;
            AddColumn(gvItems, "单位", "UnitName", 60);
            AddColumn(gvItems, "箱码", "BoxCode");

            // Confirm is added first so it sits rightmost, with Search to its left; AddButton
            // relies on Confirm being child 0.
            buttons.Controls.Add(btnConfirm);
            buttons.Controls.Add(btnSearch);
            panelTop.Controls.Add(lblCode);
            panelTop.Controls.Add(txtCode);
            panelTop.Controls.Add(buttons);
            splitContainer.Panel1.Controls.Add(gcOrders);
            splitContainer.Panel2.Controls.Add(gcItems);
            // The fill-docked split container is added before the top panel so that docking lays
            // the panel out first and the grids fill the remaining space.
            Controls.Add(splitContainer);
            Controls.Add(panelTop);

            // The authority keys come from the subclass, so each check screen has its own
            // permissions.
            btnSearch.Enabled = WmsAppliction.Current.HasAuthority(search);
            btnConfirm.Enabled = WmsAppliction.Current.HasAuthority(confirm);
            txtCode.KeyUp += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Search();
                }
            };
            btnSearch.Click += (s, e) => Search();
            // The returned order is ignored here; only subclass buttons act on it.
            btnConfirm.Click += async (s, e) => await ConfirmAsync();
        }

        /// <summary>
        /// 复核类型：0 出库单，1 拣货单
        /// </summary>
        protected abstract int CheckType { get; }

        /// <summary>
        /// 按输入的单号或箱码查出待复核的单据
        /// </summary>
        protected abstract Task<IList> SearchAsync(IWebClient client, string code);

        /// <summary>
        /// 单据的拣货明细
        /// </summary>
        protected abstract Task<IList<PickOrderItem>> SearchItemsAsync(IWebClient client, ModelBase order);

        /// <summary>
        /// 复核确认所用的单据 Id，默认为所选单据的 Id。
        /// </summary>
        protected virtual string ConfirmId(ModelBase order)
        {
            return order.Id;
        }

        /// <summary>
        /// VisibleIndex takes the current column count, so columns appear in the order they are
        /// added. Columns are read-only by default, and the column is returned so a caller can
        /// re-enable editing.
        /// </summary>
        protected static GridColumn AddColumn(GridView view, string caption, string fieldName, int width = 100)
        {
            var column = new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = view.Columns.Count };
            column.OptionsColumn.AllowEdit = false;
            view.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// Each new button is moved to index 1, just after Confirm, so the latest button sits
        /// immediately left of Confirm. For example, [Confirm, Search] plus Tag gives [Confirm,
        /// Tag, Search], and adding Confirm-and-Print then gives [Confirm, Confirm-and-Print, Tag,
        /// Search].
        /// </summary>
        protected SimpleButton AddButton(string text, string authority, Action click)
        {
            var button = new SimpleButton { Text = text, Size = new Size(91, 26) };
            button.Enabled = WmsAppliction.Current.HasAuthority(authority);
            button.Click += (s, e) => click();
            buttons.Controls.Add(button);
            buttons.Controls.SetChildIndex(button, 1);
            return button;
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            txtCode.Focus();
        }

        /// <summary>
        /// Both grids are cleared first, so stale results never remain after empty input or a
        /// failed search.
        /// </summary>
        private async void Search()
        {
            gcOrders.DataSource = null;
            gcItems.DataSource = null;
            if (string.IsNullOrWhiteSpace(txtCode.Text))
            {
                XtraMessageBox.Show(this, $"请输入{lblCode.Text}！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var orders = await SearchAsync(this.GetService<IWebClient>(), txtCode.Text.Trim());
            // A null result covers a failed request as well as an empty one.
            if (orders == null || orders.Count == 0)
            {
                alertControl.ShowError(this.ParentForm, "提示", $"没有找到待复核的单据：{txtCode.Text}");
                return;
            }
            gcOrders.DataSource = orders;
            // Loads items for whichever row is focused after binding.
            SearchItems();
        }

        /// <summary>
        /// The items grid is emptied before the request, so it stays empty when no row is focused
        /// or the query returns null.
        /// </summary>
        private async void SearchItems()
        {
            gcItems.DataSource = null;
            if (gvOrders.GetFocusedRow() is ModelBase order)
            {
                gcItems.DataSource = await SearchItemsAsync(this.GetService<IWebClient>(), order);
            }
        }

        /// <summary>
        /// Never null: when the grid holds no item list, a new empty list is returned that is not
        /// bound to the grid.
        /// </summary>
        protected IList<PickOrderItem> Items => gcItems.DataSource as IList<PickOrderItem> ?? new List<PickOrderItem>();

        /// <summary>
        /// 确认复核；成功时返回复核的单据，否则返回 null。
        /// </summary>
        protected async Task<ModelBase> ConfirmAsync()
        {
            if (!(gvOrders.GetFocusedRow() is ModelBase order))
            {
                XtraMessageBox.Show(this, "请选择要复核的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            var items = Items;
            if (items.Count == 0)
            {
                XtraMessageBox.Show(this, "复核单据无拣货明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            // For example, an item with Qty 10 and CheckQty 8 is the first mismatch; its name is
            // shown and nothing is sent.
            var wrong = items.FirstOrDefault(x => x.CheckQty != x.Qty);
            if (wrong != null)
            {
                XtraMessageBox.Show(this, $"商品{wrong.WareName}复核数量不等于拣货数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            if (XtraMessageBox.Show(this, "您确认要复核单据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return null;
            }

            // ConfirmId lets a subclass confirm a different document than the focused row.
            var request = new ConfirmOutCheckRequest { Id = ConfirmId(order), Type = CheckType };
            foreach (var x in items)
            {
                // Qty is sent from CheckQty, which already equals Qty. Quality defaults to 1 when
                // CheckQuality is null, and SourceItemId links each line back to its pick item.
                var item = new OutCheckItem
                {
                    WareId = x.WareId,
                    BatchNo = x.BatchNo,
                    SterilizationBatchNo = x.SterilizationBatchNo,
                    ProduceDate = x.ProduceDate,
                    ExpireDate = x.ExpireDate,
                    BoxCode = x.BoxCode,
                    Qty = x.CheckQty,
                    Quality = x.CheckQuality ?? 1,
                    SourceItemId = x.Id,
                };
                request.Items.Add(item);
            }
            var response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", "复核成功");
                // Both grids and the code box are cleared for the next scan; the order is still
                // returned so callers can act on it.
                gcItems.DataSource = null;
                gcOrders.DataSource = null;
                txtCode.Text = string.Empty;
                txtCode.Focus();
                return order;
            }
            // On failure the grids are kept, so the user can correct and retry.
            XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return null;
        }
    }
}
