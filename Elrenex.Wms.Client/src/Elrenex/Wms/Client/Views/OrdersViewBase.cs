/*
 * Builds a bill list page in two parts separated by a splitter. The top part has a bar with a
 * search box, a date range and right-aligned buttons, then a bills grid with a pager; the bottom
 * part is an items grid for the focused bill. A search runs from the search button, from Enter in
 * the search box, or from a page or page-size change. Each search clears both grids first, then
 * passes the keyword, dates and paging to the subclass SearchAsync. Focusing a bill loads its
 * items through ItemsAsync. AddAction builds workflow buttons that check the focused bill's state,
 * ask for confirmation showing the bill's Code, send the subclass request and search again on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Web;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 单据记录页：查询框、日期范围、查询及流程按钮，上面是单据表格和分页条，下面是焦点单据的明细，
    /// 与 BatchAdjustsView 的做法相同。子类给出列、查询和明细请求，以及各流程按钮。
    /// </summary>
    public abstract class OrdersViewBase<TBill, TItem> : XtraUserControl where TBill : class
    {
        protected readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 45, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly SearchControl beFind = new SearchControl { Location = new Point(9, 10), Size = new Size(160, 26) };
        protected readonly DateEdit deStart = new DateEdit { Location = new Point(178, 10), Size = new Size(110, 26) };
        protected readonly LabelControl lblTo = new LabelControl { Location = new Point(294, 14), Text = "至" };
        protected readonly DateEdit deEnd = new DateEdit { Location = new Point(312, 10), Size = new Size(110, 26) };
        /// <summary>
        /// Right-docked with right-to-left flow, so the search button, added first, sits at the far
        /// right and later buttons line up to its left.
        /// </summary>
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 760, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 8, 8, 0) };
        protected readonly SimpleButton btnSearch = new SimpleButton { Text = "查询(&S)", Size = new Size(91, 26) };
        protected readonly SplitContainerControl splitContainer = new SplitContainerControl { Dock = DockStyle.Fill, Horizontal = false };
        protected readonly GridControlEx gcBills = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvBills = new GridView();
        protected readonly PanelControl panelBottom = new PanelControl { Dock = DockStyle.Bottom, Height = 43, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly NavigationControl navigationControl = new NavigationControl { Dock = DockStyle.Right, Width = 487 };
        protected readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvItems = new GridView();
        protected readonly AlertControl alertControl = new AlertControl();

        /// <summary>
        /// 状态列的显示文字
        /// </summary>
        protected readonly Dictionary<int, string> States = new Dictionary<int, string>();

        protected OrdersViewBase()
        {
            Init(gcBills, gvBills);
            Init(gcItems, gvItems);
            // Single selection, so workflow actions only ever act on the focused bill.
            gvBills.OptionsSelection.MultiSelect = false;
            // Each focus change requests items for the newly focused bill; a null row loads
            // nothing.
            gvBills.FocusedRowChanged += (s, e) => SearchItems(gvBills.GetFocusedRow() as TBill);
            gvBills.CustomColumnDisplayText += (s, e) =>
            {
                // Only State cells holding an int value found in States get replacement text;
                // other values keep their default display.
                if (e.Column.FieldName == "State" && e.Value is int state && States.TryGetValue(state, out var text))
                {
                    e.DisplayText = text;
                }
            };

            buttons.Controls.Add(btnSearch);
            panelTop.Controls.Add(beFind);
            panelTop.Controls.Add(deStart);
            panelTop.Controls.Add(lblTo);
            panelTop.Controls.Add(deEnd);
            panelTop.Controls.Add(buttons);
            panelBottom.Controls.Add(navigationControl);
            splitContainer.Panel1.Controls.Add(gcBills);
            splitContainer.Panel1.Controls.Add(panelBottom);
            splitContainer.Panel2.Controls.Add(gcItems);
            // The bills area gets 260 pixels above the splitter, and the items grid fills the
            // rest.
            splitContainer.SplitterPosition = 260;
            // The fill container is added before the top panel, the order WinForms needs so the
            // filled area takes only the space the docked top panel leaves.
            Controls.Add(splitContainer);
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
            // A change of page or page size re-runs the whole search with the pager's new values.
            navigationControl.PageSizeChanged += (s, e) => Search();
        }

        private static void Init(GridControlEx grid, GridView view)
        {
            // Registers the view as the grid's main view and links the two both ways before any
            // options are set.
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            // Both grids are read-only. Turning ColumnAutoWidth off keeps the widths given in
            // AddColumn instead of squeezing columns to fit.
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// 一页单据
        /// </summary>
        protected abstract Task<WebPageResponse<TBill>> SearchAsync(IWebClient client, string keyword, DateTime? start, DateTime? end, int pageIndex, int pageSize);

        /// <summary>
        /// 单据的明细，失败时为 null
        /// </summary>
        protected abstract Task<IList<TItem>> ItemsAsync(IWebClient client, TBill bill);

        protected static GridColumn AddColumn(GridView view, string caption, string fieldName, int width = 120, FormatType formatType = FormatType.None, string formatString = null)
        {
            // VisibleIndex takes the current column count, so columns appear in the order they are
            // added; for example, the third column added gets index 2.
            var column = new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = view.Columns.Count };
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = formatString;
            view.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 明细表格的商品、批号、数量列
        /// </summary>
        protected void AddItemColumns()
        {
            // Adds nine item columns in a fixed order that subclasses can share.
            AddColumn(gvItems, "行号", "Rowno", 60);
            AddColumn(gvItems, "商品编码", "WareCode");
            AddColumn(gvItems, "商品名称", "WareName", 160);
            AddColumn(gvItems, "规格", "WareSpec");
            AddColumn(gvItems, "生产厂家", "Manufacturer", 160);
            AddColumn(gvItems, "批号", "BatchNo");
            AddColumn(gvItems, "生产日期", "ProduceDate");
            AddColumn(gvItems, "有效期至", "ExpireDate");
            AddColumn(gvItems, "数量", "Qty", 90);
        }

        /// <summary>
        /// 流程按钮：焦点单据须在 allowed 允许的状态，确认后发出请求，成功后重新查询。
        /// 按钮按权限启用（authority 为 null 时总是启用）。
        /// </summary>
        protected SimpleButton AddAction(string caption, string verb, string authority, Func<TBill, bool> allowed, string stateError, Func<IWebClient, TBill, Task<WebResponse>> run)
        {
            var button = new SimpleButton { Text = caption, Size = new Size(91, 26) };
            // A null authority always enables the button; otherwise the current user's authority
            // decides. The check happens once, when the button is built.
            button.Enabled = authority == null || WmsAppliction.Current.HasAuthority(authority);
            button.Click += async (s, e) =>
            {
                var bill = gvBills.GetFocusedRow() as TBill;
                if (bill == null)
                {
                    alertControl.ShowError(ParentForm, "提示", $"请选择要{verb}的单据！");
                    return;
                }
                // allowed judges the bill's state. A refusal shows stateError instead of the
                // selection message.
                if (!allowed(bill))
                {
                    alertControl.ShowError(ParentForm, "提示", stateError);
                    return;
                }
                // Reads a Code property by reflection because TBill has no shared type. When TBill
                // has no Code property, the confirmation shows no code.
                var code = typeof(TBill).GetProperty("Code")?.GetValue(bill);
                if (XtraMessageBox.Show(this, $"您确认要{verb}单据{code}吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                // The request runs only after OK. On success a success alert is shown and the page
                // is searched again; on failure the server message is shown.
                var response = await run(this.GetService<IWebClient>(), bill);
                if (response.IsSuccess())
                {
                    alertControl.ShowSuccess(ParentForm, "提示", $"单据{verb}成功!");
                    Search();
                }
                else
                {
                    alertControl.ShowError(ParentForm, "提示", response.Msg);
                }
            };
            buttons.Controls.Add(button);
            return button;
        }

        protected override void OnFirstLoad()
        {
            // Base loading runs first, then the first page of bills is requested.
            base.OnFirstLoad();
            Search();
        }

        protected async void Search()
        {
            // Both grids are emptied before the request, so old items never sit beside a new bill
            // page, and a failed search leaves the grids empty.
            gcBills.DataSource = null;
            gcItems.DataSource = null;
            // An empty date editor gives a null bound, leaving the range open on that side.
            var response = await SearchAsync(this.GetService<IWebClient>(), beFind.Text, deStart.EditValue as DateTime?, deEnd.EditValue as DateTime?, navigationControl.PageIndex, navigationControl.PageSize);
            if (response.IsSuccess())
            {
                gcBills.DataSource = response.Data;
                // A missing Total counts as 0 for the pager.
                navigationControl.Total = response.Total.GetValueOrDefault();
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }
        }

        protected async void SearchItems(TBill bill)
        {
            if (bill != null)
            {
                var items = await ItemsAsync(this.GetService<IWebClient>(), bill);
                // ItemsAsync returns null on failure, and the items grid then keeps whatever it
                // already held.
                if (items != null)
                {
                    gcItems.DataSource = items;
                }
            }
        }
    }
}
