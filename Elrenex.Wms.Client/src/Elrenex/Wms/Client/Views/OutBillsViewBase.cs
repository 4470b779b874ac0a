/*
 * Builds an outbound bill list page. The top has a search box and action buttons; below it, a
 * check-box bills grid sits above an items grid, and a bottom bar shows the checked count and a
 * pager. Search clears both grids, fetches a page through SearchAsync, binds it, and loads the
 * focused bill's items through SearchItemsAsync; focus changes also reload the items. Subclasses
 * add buttons with AddButton, pick bills with FocusedBill or SelectedBills, and use Execute to
 * confirm, call the server and search again. PrintTags turns pick items into a box-label request
 * by counting whole packages plus one shared part box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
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
    /// 出库单据列表页：查询框、操作按钮、单据表格（勾选）、明细表格、分页条，与 BatchAdjustsView 的做法相同。
    /// 子类给出列、查询和明细请求，以及各自的操作按钮。
    /// </summary>
    public abstract class OutBillsViewBase<T> : XtraUserControl where T : class
    {
        /// <summary>
        /// Format string for the checked-count label, where {0} is the number of checked rows.
        /// </summary>
        private const string SELECTED_TEXT = "已选择{0}条";

        protected readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 45, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly SearchControl beFind = new SearchControl { Location = new Point(9, 10), Size = new Size(160, 26) };
        /// <summary>
        /// Right-to-left flow, so the search button, added first, sits at the far right and
        /// subclass buttons line up to its left.
        /// </summary>
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 900, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 8, 8, 0) };
        protected readonly SimpleButton btnSearch = new SimpleButton { Text = "查询(&S)", Size = new Size(91, 26) };
        protected readonly SplitContainerControl splitContainer = new SplitContainerControl { Dock = DockStyle.Fill, Horizontal = false, SplitterPosition = 300 };
        protected readonly GridControlEx gcBills = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvBills = new GridView();
        protected readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvItems = new GridView();
        protected readonly PanelControl panelBottom = new PanelControl { Dock = DockStyle.Bottom, Height = 43, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        /// <summary>
        /// Starts at zero and is rewritten on every selection change.
        /// </summary>
        protected readonly LabelControl lblSelected = new LabelControl { Location = new Point(7, 14), Text = string.Format(SELECTED_TEXT, 0) };
        protected readonly NavigationControl navigationControl = new NavigationControl { Dock = DockStyle.Right, Width = 487 };
        protected readonly AlertControl alertControl = new AlertControl();

        /// <summary>
        /// 状态列（FieldName 为 State）的显示文字
        /// </summary>
        protected readonly Dictionary<int, string> StateNames = new Dictionary<int, string>();

        protected OutBillsViewBase()
        {
            InitializeGrid(gcBills, gvBills);
            InitializeGrid(gcItems, gvItems);
            // Check-box multi-select lets users tick several bills for batch actions, while one
            // row still holds focus for the items grid.
            gvBills.OptionsSelection.MultiSelect = true;
            gvBills.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            // GetSelectedRows returns the checked rows, so three ticks show 3 in the label.
            gvBills.SelectionChanged += (s, e) => lblSelected.Text = string.Format(SELECTED_TEXT, gvBills.GetSelectedRows().Length);
            // The items grid follows the focused row, not the checked rows.
            gvBills.FocusedRowChanged += (s, e) => SearchItems();
            gvBills.CustomColumnDisplayText += (s, e) =>
            {
                // States missing from StateNames keep their default display.
                if (e.Column.FieldName == "State" && e.Value is int state && StateNames.TryGetValue(state, out var name))
                {
                    e.DisplayText = name;
                }
            };

            buttons.Controls.Add(btnSearch);
            panelTop.Controls.Add(beFind);
            panelTop.Controls.Add(buttons);
            splitContainer.Panel1.Controls.Add(gcBills);
            splitContainer.Panel2.Controls.Add(gcItems);
            panelBottom.Controls.Add(lblSelected);
            panelBottom.Controls.Add(navigationControl);
            // The fill container is added first, then the bottom and top panels, so WinForms docks
            // the panels before the fill takes the remaining space.
            Controls.Add(splitContainer);
            Controls.Add(panelBottom);
            Controls.Add(panelTop);

            beFind.KeyUp += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Search();
                }
            };
            btnSearch.Click += (s, e) => Search();
            navigationControl.PageChanged += (s, e) => Search();
            navigationControl.PageSizeChanged += (s, e) => Search();
        }

        private static void InitializeGrid(GridControlEx grid, GridView view)
        {
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// 一页单据
        /// </summary>
        protected abstract Task<WebPageResponse<T>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize);

        /// <summary>
        /// 单据的明细；没有明细的列表返回 null。
        /// </summary>
        protected virtual Task<IList> SearchItemsAsync(IWebClient client, T bill)
        {
            // The default returns null, so SearchItems leaves the items grid as Search left it:
            // empty.
            return Task.FromResult<IList>(null);
        }

        /// <summary>
        /// The default width is 100 here, compared with 120 in OrdersViewBase. VisibleIndex follows
        /// the order in which columns are added.
        /// </summary>
        protected static GridColumn AddColumn(GridView view, string caption, string fieldName, int width = 100, FormatType formatType = FormatType.None, string formatString = null)
        {
            var column = new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = view.Columns.Count };
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = formatString;
            view.Columns.Add(column);
            return column;
        }

        protected GridColumn AddColumn(string caption, string fieldName, int width = 100)
        {
            return AddColumn(gvBills, caption, fieldName, width);
        }

        protected GridColumn AddDateColumn(string caption, string fieldName)
        {
            // Date columns are 140 pixels wide and show values down to the minute.
            return AddColumn(gvBills, caption, fieldName, 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// 常用的商品明细列
        /// </summary>
        protected static void AddWareColumns(GridView view)
        {
            // Ten columns in a fixed order, with pack size, quantity and unit after the batch and
            // date columns.
            AddColumn(view, "商品编码", "WareCode");
            AddColumn(view, "商品名称", "WareName", 160);
            AddColumn(view, "规格", "WareSpec");
            AddColumn(view, "生产厂家", "Manufacturer", 160);
            AddColumn(view, "批号", "BatchNo");
            AddColumn(view, "生产日期", "ProduceDate");
            AddColumn(view, "有效期至", "ExpireDate");
            AddColumn(view, "件装量", "PackageQty", 70);
            AddColumn(view, "数量", "Qty", 70);
            AddColumn(view, "单位", "UnitName", 60);
        }

        /// <summary>
        /// 在查询按钮左边加一个操作按钮，按权限启用（authority 为 null 时总是启用）。
        /// </summary>
        protected SimpleButton AddButton(string text, string authority, Action click)
        {
            var button = new SimpleButton { Text = text, Size = new Size(91, 26) };
            // A null authority always enables the button; otherwise the authority is checked once,
            // when the button is created.
            button.Enabled = authority == null || WmsAppliction.Current.HasAuthority(authority);
            button.Click += (s, e) => click();
            buttons.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Enables or disables only the search button; other buttons get their state in AddButton.
        /// </summary>
        protected void Authorize(string search)
        {
            btnSearch.Enabled = WmsAppliction.Current.HasAuthority(search);
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            Search();
        }

        protected async void Search()
        {
            // Both grids are cleared first, so a failed search leaves them empty instead of
            // showing the previous page.
            gcBills.DataSource = null;
            gcItems.DataSource = null;
            var response = await SearchAsync(this.GetService<IWebClient>(), beFind.Text, navigationControl.PageIndex, navigationControl.PageSize);
            if (response.IsSuccess())
            {
                gcBills.DataSource = response.Data;
                navigationControl.Total = response.Total.GetValueOrDefault();
                // Requests items for whichever row is focused once the new page is bound. The
                // FocusedRowChanged handler may request them as well.
                SearchItems();
            }
            else
            {
                // A search failure shows a blocking message box here, whereas OrdersViewBase uses
                // an alert.
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        protected async void SearchItems()
        {
            // An empty page gives no focused row of type T, so no request is sent.
            if (gvBills.GetFocusedRow() is T bill)
            {
                var items = await SearchItemsAsync(this.GetService<IWebClient>(), bill);
                if (items != null)
                {
                    gcItems.DataSource = items;
                }
            }
        }

        /// <summary>
        /// 当前单据；没有时提示并返回 null。
        /// </summary>
        protected T FocusedBill(string action)
        {
            // Returns the focused row, whether or not it is checked.
            if (gvBills.GetFocusedRow() is T bill)
            {
                return bill;
            }
            // The message has already been shown, so callers only need to stop on null.
            XtraMessageBox.Show(this, $"请选择要{action}的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return null;
        }

        /// <summary>
        /// 勾选的单据；没有时提示并返回空表。
        /// </summary>
        protected List<T> SelectedBills(string action)
        {
            // Maps checked row handles to rows and keeps only rows of type T. When none are
            // checked, the warning is shown but the empty list is still returned, so callers test
            // Count.
            var bills = gvBills.GetSelectedRows().Select(x => gvBills.GetRow(x)).OfType<T>().ToList();
            if (bills.Count == 0)
            {
                XtraMessageBox.Show(this, $"请勾选要{action}的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return bills;
        }

        protected void Warn(string text)
        {
            XtraMessageBox.Show(this, text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 确认后发出请求；成功时提示并重新查询，失败时显示原因。
        /// </summary>
        protected async void Execute(string question, Func<IWebClient, Task<WebResponse>> call, string success)
        {
            // Any answer other than OK cancels without sending a request.
            if (XtraMessageBox.Show(this, question, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            var response = await call(this.GetService<IWebClient>());
            if (response.IsSuccess())
            {
                // After the success alert, the page is searched again so the grid shows the
                // updated bills.
                alertControl.ShowSuccess(this.ParentForm, "提示", success);
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    /// <summary>
    /// 拣货记录和按单复核共用的箱签请求
    /// </summary>
    internal static class PrintTags
    {
        /// <summary>
        /// 按拣货明细生成箱签：整件数为数量除以件装量的整数部分，有零头的明细合装一个零件箱。
        /// </summary>
        public static CreatePrintTagRequest Create(string id, IEnumerable<PickOrderItem> items)
        {
            // Items are added one by one, Whole accumulates across them, and Part is set once any
            // item leaves a remainder.
            var request = new CreatePrintTagRequest { Id = id };
            foreach (var item in items)
            {
                // For example, Qty 25 with PackageQty 10 gives 2 whole boxes. A PackageQty of 0 or
                // less gives 0 whole boxes and avoids dividing by it.
                var whole = item.PackageQty > 0 ? (int)Math.Floor(item.Qty / item.PackageQty) : 0;
                if (whole > 0)
                {
                    request.Items.Add(new PrintTagItem { ItemId = item.Id, WareId = item.WareId, WareCode = item.WareCode, BatchNo = item.BatchNo, PackageNumber = whole });
                    // Whole sums across items; for example, 2 from one item and 3 from another
                    // give 5.
                    request.Whole += whole;
                }
                // Remainder after the whole boxes: 25 − 2 × 10 = 5 needs a part box, while 20 − 2
                // × 10 = 0 needs none. With PackageQty 0, the whole Qty counts as remainder.
                if (item.Qty - whole * item.PackageQty > 0)
                {
                    // Set to 1 rather than incremented, so all items with leftovers share a single
                    // part box.
                    request.Part = 1;
                }
            }
            return request;
        }
    }
}
