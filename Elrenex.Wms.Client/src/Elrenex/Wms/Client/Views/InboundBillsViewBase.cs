/*
 * Lays out a generic bill list: filters for code, customer and date range, a row of action
 * buttons, a paged bills grid with check-box selection, and below it the lines of the focused
 * bill. Search passes the pager position to SearchAsync, where subclasses read the filters through
 * Code, CustomerId, Start and End, and then refreshes both grids. Focus changes go through
 * ShowItems, which keeps the private current field so each bill's lines are requested once and
 * late replies are dropped. Subclasses route their buttons to Act, DeleteSelected or Export; Act
 * and DeleteSelected search again after success. Permissions collected by AddButton and
 * SearchAuthority are applied once, in OnFirstLoad.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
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
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 单据列表：查询条件（单号、客户、日期）、操作按钮、单据表格、分页条，以及焦点单据的明细表格，
    /// 与 BatchAdjustsView 的做法相同。子类给出列、查询和明细请求，以及各个操作。
    /// </summary>
    public abstract class InboundBillsViewBase<TBill, TItem> : XtraUserControl where TBill : class where TItem : class
    {
        /// <summary>
        /// Top strip of height 80 that holds the filter row (40) and the button row (38).
        /// </summary>
        protected readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 80, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly FlowLayoutPanel filters = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40, Padding = new Padding(4, 8, 0, 0) };
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 38, Padding = new Padding(4, 2, 0, 0) };
        protected readonly TextEdit txtCode = new TextEdit { Width = 140 };
        protected readonly LookUpEdit lueCustomer = new LookUpEdit { Width = 160 };
        protected readonly DateEdit deStart = new DateEdit { Width = 110 };
        protected readonly DateEdit deEnd = new DateEdit { Width = 110 };
        protected readonly SimpleButton btnSearch = new SimpleButton { Text = "查询(&S)", Size = new Size(91, 26) };
        protected readonly GridControlEx gcBills = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvBills = new GridView();
        protected readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Bottom, Height = 260 };
        protected readonly GridView gvItems = new GridView();
        protected readonly PanelControl panelBottom = new PanelControl { Dock = DockStyle.Bottom, Height = 43, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        /// <summary>
        /// The pager's PageIndex and PageSize drive every search, and both of its change events
        /// trigger Search.
        /// </summary>
        protected readonly NavigationControl navigationControl = new NavigationControl { Dock = DockStyle.Right, Width = 487 };
        protected readonly AlertControl alertControl = new AlertControl();

        /// <summary>
        /// 状态显示文字
        /// </summary>
        protected readonly Dictionary<int, string> States = new Dictionary<int, string>
        {
            [0] = "待审核",
            [1] = "已审核",
            [2] = "已完成",
            [9] = "已取消",
        };

        /// <summary>
        /// Pairs each permission-gated button with the codes that unlock it; the list is read only
        /// in OnFirstLoad, so entries added after that are never applied.
        /// </summary>
        private readonly List<KeyValuePair<SimpleButton, string[]>> authorities = new List<KeyValuePair<SimpleButton, string[]>>();

        /// <summary>
        /// 明细表格当前显示的单据
        /// </summary>
        private TBill current;

        protected InboundBillsViewBase()
        {
            // Both grids are read-only; only the bills grid allows checking several rows, which
            // DeleteSelected relies on.
            InitializeGrid(gcBills, gvBills);
            InitializeGrid(gcItems, gvItems);
            gvBills.OptionsSelection.MultiSelect = true;
            gvBills.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            // Moving focus in the bills grid loads the lines of the newly focused bill.
            gvBills.FocusedRowChanged += (s, e) => ShowItems(gvBills.GetFocusedRow() as TBill);
            gvBills.CustomColumnDisplayText += (s, e) =>
            {
                // Replaces a State cell's number with its text. A value missing from States, such
                // as 3, still shows as the number, and non-int values are left unchanged.
                if (e.Column.FieldName == "State" && e.Value is int state && States.TryGetValue(state, out var text))
                {
                    e.DisplayText = text;
                }
            };

            // Rows are filled from the customer query in OnFirstLoad. The lookup stores Id, and
            // the empty NullText leaves the box blank when no customer is chosen.
            lueCustomer.Properties.DisplayMember = "Name";
            lueCustomer.Properties.ValueMember = "Id";
            lueCustomer.Properties.NullText = "";
            filters.Controls.AddRange(new Control[]
            {
                Label("单号"), txtCode, Label("客户"), lueCustomer, Label("日期"), deStart, Label("至"), deEnd, btnSearch
            });
            // The buttons row is added before filters, so filters is docked first and sits above
            // the button row.
            panelTop.Controls.Add(buttons);
            panelTop.Controls.Add(filters);
            panelBottom.Controls.Add(navigationControl);
            // The Fill grid is added first and panelTop last. WinForms docks from the end of the
            // collection, so the top panel, bottom panel, items grid and splitter take their edges
            // before the bills grid fills the rest.
            Controls.Add(gcBills);
            Controls.Add(new Splitter { Dock = DockStyle.Bottom });
            Controls.Add(gcItems);
            Controls.Add(panelBottom);
            Controls.Add(panelTop);

            // Pressing Enter in the code box runs the same search as the button.
            txtCode.KeyUp += (s, e) =>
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

        /// <summary>
        /// 单号条件，空为 null
        /// </summary>
        protected string Code => string.IsNullOrWhiteSpace(txtCode.Text) ? null : txtCode.Text.Trim();

        /// <summary>
        /// Null when no customer is chosen or when the value is not a string.
        /// </summary>
        protected string CustomerId => lueCustomer.EditValue as string;

        /// <summary>
        /// Null when the date box is empty.
        /// </summary>
        protected DateTime? Start => deStart.EditValue as DateTime?;

        protected DateTime? End => deEnd.EditValue as DateTime?;

        /// <summary>
        /// 按条件查询一页单据
        /// </summary>
        protected abstract Task<WebPageResponse<TBill>> SearchAsync(IWebClient client, int pageIndex, int pageSize);

        /// <summary>
        /// 单据的明细，失败为 null
        /// </summary>
        protected abstract Task<IList<TItem>> ItemsAsync(IWebClient client, TBill bill);

        /// <summary>
        /// Bill columns default to width 120; item columns (AddItemColumn) default to 100.
        /// </summary>
        protected internal GridColumn AddBillColumn(string caption, string fieldName, int width = 120, FormatType formatType = FormatType.None, string formatString = null)
        {
            return AddColumn(gvBills, caption, fieldName, width, formatType, formatString);
        }

        protected internal GridColumn AddItemColumn(string caption, string fieldName, int width = 100, FormatType formatType = FormatType.None, string formatString = null)
        {
            return AddColumn(gvItems, caption, fieldName, width, formatType, formatString);
        }

        /// <summary>
        /// 添加一个操作按钮；给出权限时，拥有其中任一权限才可用
        /// </summary>
        protected SimpleButton AddButton(string text, Action click, params string[] authority)
        {
            // Buttons appear left to right in the order AddButton is called.
            var button = new SimpleButton { Text = text, Size = new Size(91, 26) };
            button.Click += (s, e) => click();
            buttons.Controls.Add(button);
            // An empty authority array keeps the button enabled, because OnFirstLoad skips entries
            // that have no codes.
            authorities.Add(new KeyValuePair<SimpleButton, string[]>(button, authority));
            return button;
        }

        /// <summary>
        /// 查询按钮的权限
        /// </summary>
        protected void SearchAuthority(params string[] authority)
        {
            // Puts the existing search button under the same enable check as the action buttons.
            authorities.Add(new KeyValuePair<SimpleButton, string[]>(btnSearch, authority));
        }

        protected override async void OnFirstLoad()
        {
            base.OnFirstLoad();
            // A button is enabled when the user holds any one of its codes; buttons with no codes
            // keep their current state.
            foreach (var pair in authorities.Where(x => x.Value.Length > 0))
            {
                pair.Key.Enabled = pair.Value.Any(x => WmsAppliction.Current.HasAuthority(x));
            }
            // Search is async void and is not awaited, so the customer query is sent while the
            // first page is still loading.
            Search();
            var customers = await this.GetService<IWebClient>().ExecuteAsync(new QueryCustomerRequest());
            // On failure the customer list stays empty and no message is shown.
            if (customers.IsSuccess())
            {
                lueCustomer.Properties.DataSource = customers.Data;
            }
        }

        protected async void Search()
        {
            // Clears both grids before the request so stale rows cannot be focused or acted on
            // while it is pending; ShowItems(null) also resets current to null.
            gcBills.DataSource = null;
            ShowItems(null);
            var response = await SearchAsync(this.GetService<IWebClient>(), navigationControl.PageIndex, navigationControl.PageSize);
            if (response.IsSuccess())
            {
                gcBills.DataSource = response.Data;
                // A missing Total is shown as 0.
                navigationControl.Total = response.Total.GetValueOrDefault();
                // Because current was reset to null above, the new page's focused bill has its
                // lines loaded. If the focus handler has already loaded them, the equality check
                // in ShowItems returns early.
                ShowItems(gvBills.GetFocusedRow() as TBill);
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private async void ShowItems(TBill bill)
        {
            // For the bill already shown, returns at once, so repeated focus events or the call
            // after a search do not request the lines twice.
            if (bill == current)
            {
                return;
            }
            current = bill;
            gcItems.DataSource = null;
            if (bill == null)
            {
                return;
            }
            // ItemsAsync returns null on failure, which leaves the items grid empty.
            var items = await ItemsAsync(this.GetService<IWebClient>(), bill);
            // 加载期间焦点可能已移到另一张单据
            if (bill == current)
            {
                gcItems.DataSource = items;
            }
        }

        /// <summary>
        /// 焦点单据；没有焦点单据或其状态不允许此操作时提示并返回 null
        /// </summary>
        protected TBill Focused(string action, Func<TBill, bool> allowed, string stateMessage)
        {
            // Returns null both when nothing is focused and when the state check fails, after
            // telling the user which case applies.
            var bill = gvBills.GetFocusedRow() as TBill;
            if (bill == null)
            {
                XtraMessageBox.Show(this, $"请选择要{action}的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // A null allowed skips the state check, so any focused bill passes.
            if (allowed != null && !allowed(bill))
            {
                XtraMessageBox.Show(this, stateMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return bill;
        }

        /// <summary>
        /// 对焦点单据执行一个操作：先检查选择和状态，确认后发送请求，成功后重新查询。
        /// </summary>
        protected async void Act(string action, Func<TBill, bool> allowed, string stateMessage, Func<IWebClient, TBill, Task<WebResponse>> send)
        {
            // Acts only on the focused bill, not on the checked rows.
            var bill = Focused(action, allowed, stateMessage);
            if (bill == null)
            {
                return;
            }
            // Reads Code by reflection for the prompt; if TBill has no such property, the code in
            // the prompt is empty.
            if (XtraMessageBox.Show(this, $"您确认要{action}单据{Value(bill, "Code")}吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            var response = await send(this.GetService<IWebClient>(), bill);
            if (response.IsSuccess())
            {
                // On success, shows an alert and searches again, which also refreshes the bill
                // states that later checks read.
                alertControl.ShowSuccess(ParentForm, "提示", $"单据{action}成功！");
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 确认后删除勾选的单据
        /// </summary>
        protected async void DeleteSelected(Func<IWebClient, string[], Task<WebResponse>> send)
        {
            // Uses the checked rows rather than the focused one and reads each Id by reflection;
            // rows that are not TBill are skipped.
            var ids = gvBills.GetSelectedRows().Select(x => gvBills.GetRow(x)).OfType<TBill>().Select(x => Value(x, "Id")).ToArray();
            if (ids.Length == 0)
            {
                XtraMessageBox.Show(this, "请选择要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show(this, "您确认要删除选择的记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            var response = await send(this.GetService<IWebClient>(), ids);
            if (response.IsSuccess())
            {
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 按当前条件导出到用户选择的文件
        /// </summary>
        protected async void Export(string fileName, WebRequest request)
        {
            // Asks for the target file first; cancelling skips the download entirely.
            using (var dialog = new SaveFileDialog { Filter = "CSV文件|*.csv|所有文件|*.*", FileName = fileName })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // A null result is treated as failure; otherwise the bytes are written exactly as
                // returned, replacing any existing file.
                var data = await this.GetService<IWebClient>().DownLoadAsync(request);
                if (data == null)
                {
                    XtraMessageBox.Show(this, "导出失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                File.WriteAllBytes(dialog.FileName, data);
                alertControl.ShowSuccess(ParentForm, "提示", "导出成功！");
            }
        }

        protected static string Value(object row, string property)
        {
            // Reads a public property by name. A missing property or a null value gives an empty
            // string, because Convert.ToString returns empty for null.
            return Convert.ToString(row.GetType().GetProperty(property)?.GetValue(row));
        }

        private static LabelControl Label(string text)
        {
            return new LabelControl { Text = text, Padding = new Padding(0, 6, 0, 0) };
        }

        /// <summary>
        /// Used for both grids: sets the view as the main view, makes it read-only, keeps the set
        /// column widths and hides the group panel.
        /// </summary>
        private static void InitializeGrid(GridControlEx grid, GridView view)
        {
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowGroupPanel = false;
        }

        private static GridColumn AddColumn(GridView view, string caption, string fieldName, int width, FormatType formatType, string formatString)
        {
            // VisibleIndex is the column count before the add, so columns appear in the order they
            // are added.
            var column = new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = view.Columns.Count };
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = formatString;
            view.Columns.Add(column);
            return column;
        }
    }
}
