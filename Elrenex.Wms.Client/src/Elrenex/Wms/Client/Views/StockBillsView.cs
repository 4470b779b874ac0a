/*
 * Generic list of in-warehouse bills with date, state and code filters, server paging and a lower
 * grid for the focused bill's lines. Search clears both grids, queries a page and fills the bill
 * grid. A change of focus then loads that bill's lines through ItemsAsync. Subclasses add action
 * buttons with AddAction and then call Authorize. Each action checks the focused bill's State,
 * asks for confirmation, sends its request with the bill Id and searches again on success. TBill
 * is read by reflection, so it needs Id and Code as strings and State as an int.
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
    /// 库内单据记录（停售、停售恢复、不合格品、报损）：按日期、状态、单号查询单据并分页，
    /// 下方显示当前单据的明细，审核、反审核、完成、取消等按钮作用于当前单据，与 BatchAdjustsView 的做法相同。
    /// 子类给出查询和明细请求、各个按钮的请求与权限。
    /// </summary>
    public abstract class StockBillsView<TBill, TItem> : XtraUserControl where TBill : class
    {
        /// <summary>
        /// The two arrays are parallel: index i pairs a filter text with a state value. Index 0
        /// ("全部") maps to null, meaning no state filter.
        /// </summary>
        private static readonly string[] StateTexts = { "全部", "待审核", "已审核", "已完成", "已取消" };
        private static readonly int?[] StateValues = { null, 0, 1, 2, 9 };

        protected readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 45, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly FlowLayoutPanel filters = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 640, Padding = new Padding(4, 8, 0, 0) };
        protected readonly DateEdit deStart = new DateEdit { Width = 110 };
        protected readonly DateEdit deEnd = new DateEdit { Width = 110 };
        protected readonly ComboBoxEdit cbState = new ComboBoxEdit { Width = 90 };
        protected readonly SearchControl beFind = new SearchControl { Width = 160 };
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 8, 8, 0) };
        protected readonly SimpleButton btnSearch = new SimpleButton { Text = "查询(&S)", Size = new Size(91, 26) };
        protected readonly GridControlEx gcBills = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvBills = new GridView();
        protected readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Bottom, Height = 260 };
        protected readonly GridView gvItems = new GridView();
        protected readonly PanelControl panelBottom = new PanelControl { Dock = DockStyle.Bottom, Height = 43, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly NavigationControl navigationControl = new NavigationControl { Dock = DockStyle.Right, Width = 487 };
        protected readonly AlertControl alertControl = new AlertControl();
        /// <summary>
        /// Buttons added with a permission code. Authorize enables or disables each of them.
        /// </summary>
        private readonly List<KeyValuePair<SimpleButton, string>> authorities = new List<KeyValuePair<SimpleButton, string>>();

        protected StockBillsView()
        {
            beFind.Properties.NullValuePrompt = "单据编号";
            cbState.Properties.Items.AddRange(StateTexts);
            // The filter starts on "全部", so the first search covers every state.
            cbState.SelectedIndex = 0;
            foreach (var edit in new PopupBaseEdit[] { deStart, deEnd, cbState })
            {
                edit.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            }
            filters.Controls.AddRange(new Control[] { new LabelControl { Text = "日期", AutoSize = true, Margin = new Padding(4, 6, 2, 0) }, deStart, new LabelControl { Text = "至", AutoSize = true, Margin = new Padding(2, 6, 2, 0) }, deEnd, cbState, beFind });

            Init(gcBills, gvBills);
            Init(gcItems, gvItems);
            AddBillColumn("单据编号", "Code");
            AddBillColumn("单据日期", "BillDate", 90, FormatType.DateTime, "yyyy-MM-dd");
            AddBillColumn("状态", "State", 70);
            AddBillColumn("货主", "ClientName", 150);
            AddBillColumn("数量", "Qty", 70);
            AddBillColumn("品种数", "VarietyQty", 70);
            AddBillColumn("审批人", "ApprovedName", 90);
            AddBillColumn("制单人", "CreatedName", 90);
            AddBillColumn("制单时间", "CreatedTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");
            AddBillColumn("备注", "Remark", 200);
            AddItemColumn("商品编码", "WareCode");
            AddItemColumn("商品名称", "WareName", 160);
            AddItemColumn("规格", "WareSpec");
            AddItemColumn("生产企业", "Manufacturer", 160);
            AddItemColumn("批号", "BatchNo");
            AddItemColumn("生产日期", "ProduceDate", 90);
            AddItemColumn("有效期", "ExpireDate", 90);
            AddItemColumn("库位", "LocationName");
            // Only states found at index 1 or later get text. Any other value keeps its raw
            // number.
            gvBills.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column.FieldName == "State" && e.Value is int state && Array.IndexOf(StateValues, state) > 0)
                {
                    e.DisplayText = StateTexts[Array.IndexOf(StateValues, state)];
                }
            };
            // Each change of focus starts a lines request. SearchItems discards answers that
            // arrive after focus has moved on.
            gvBills.FocusedRowChanged += (s, e) => SearchItems();

            buttons.Controls.Add(btnSearch);
            panelTop.Controls.Add(buttons);
            panelTop.Controls.Add(filters);
            panelBottom.Controls.Add(navigationControl);
            // Docked controls added later are laid out first: panelTop and panelBottom take their
            // edges, gcItems docks above panelBottom and gcBills fills what is left.
            Controls.Add(gcBills);
            Controls.Add(gcItems);
            Controls.Add(panelBottom);
            Controls.Add(panelTop);

            beFind.KeyUp += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Pressing Enter in the code box searches with the current filters and page.
                    Search();
                }
            };
            btnSearch.Click += (s, e) => Search();
            // Changing the page or page size sends a new query with the current filters.
            navigationControl.PageChanged += (s, e) => Search();
            navigationControl.PageSizeChanged += (s, e) => Search();
        }

        /// <summary>
        /// 一页单据；state 为 null 时不限状态
        /// </summary>
        protected abstract Task<WebPageResponse<TBill>> SearchAsync(IWebClient client, string code, DateTime? start, DateTime? end, int? state, int pageIndex, int pageSize);

        /// <summary>
        /// 单据的明细
        /// </summary>
        protected abstract Task<WebResponse<IList<TItem>>> ItemsAsync(IWebClient client, string id);

        private static void Init(GridControlEx grid, GridView view)
        {
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            // Both grids are read-only, so they only display bills and lines.
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowGroupPanel = false;
        }

        private static GridColumn AddColumn(GridView view, string caption, string fieldName, int width, FormatType formatType, string formatString)
        {
            // VisibleIndex equals the current count, so columns appear in the order they are
            // added.
            var column = new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = view.Columns.Count };
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = formatString;
            view.Columns.Add(column);
            return column;
        }

        protected GridColumn AddBillColumn(string caption, string fieldName, int width = 110, FormatType formatType = FormatType.None, string formatString = null)
        {
            return AddColumn(gvBills, caption, fieldName, width, formatType, formatString);
        }

        protected GridColumn AddItemColumn(string caption, string fieldName, int width = 100, FormatType formatType = FormatType.None, string formatString = null)
        {
            return AddColumn(gvItems, caption, fieldName, width, formatType, formatString);
        }

        /// <summary>
        /// 加一个作用于当前单据的按钮：单据须处于 state（0 待审核，1 已审核），确认后发出请求，成功后重新查询。
        /// authority 为 null 时按钮不受权限限制。
        /// </summary>
        protected SimpleButton AddAction(string text, int state, string authority, Func<IWebClient, string, Task<WebResponse>> send)
        {
            // btnSearch was added to this right-to-left panel first, so action buttons line up to
            // its left in the order they are created.
            var button = new SimpleButton { Text = text, Size = new Size(91, 26) };
            buttons.Controls.Add(button);
            if (authority != null)
            {
                // A button is only registered here when it has a code; buttons without one stay
                // enabled.
                authorities.Add(new KeyValuePair<SimpleButton, string>(button, authority));
            }
            // The text, state and request are captured per button, and the text is reused in the
            // confirmation and result messages.
            button.Click += (s, e) => Act(text, state, send);
            return button;
        }

        /// <summary>
        /// 按权限启用查询按钮和各个单据按钮
        /// </summary>
        protected void Authorize(string search)
        {
            // Authorize only sees buttons added before it is called, so subclasses must call
            // AddAction first.
            btnSearch.Enabled = WmsAppliction.Current.HasAuthority(search);
            foreach (var pair in authorities)
            {
                pair.Key.Enabled = WmsAppliction.Current.HasAuthority(pair.Value);
            }
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // The first page is loaded as soon as the view is first shown.
            Search();
        }

        protected async void Search()
        {
            // Both grids are emptied before the request, so a failed search leaves nothing on
            // screen.
            gcBills.DataSource = null;
            gcItems.DataSource = null;
            // An empty code box sends null rather than an empty string.
            var code = string.IsNullOrEmpty(beFind.Text) ? null : beFind.Text;
            // SelectedIndex is -1 when the box holds text that is not in its list; Math.Max turns
            // that into 0, which means all states.
            var response = await SearchAsync(this.GetService<IWebClient>(), code, deStart.EditValue as DateTime?, deEnd.EditValue as DateTime?, StateValues[Math.Max(cbState.SelectedIndex, 0)], navigationControl.PageIndex, navigationControl.PageSize);
            if (response.IsSuccess())
            {
                gcBills.DataSource = response.Data;
                // A missing total is treated as 0.
                navigationControl.Total = response.Total.GetValueOrDefault();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private async void SearchItems()
        {
            var bill = gvBills.GetFocusedRow() as TBill;
            if (bill == null)
            {
                // With no focused bill the lines grid is left as it is, and Search has already
                // cleared it.
                return;
            }
            var response = await ItemsAsync(this.GetService<IWebClient>(), Value<string>(bill, "Id"));
            // The lines are shown only if the same bill is still focused. A slow answer for an
            // earlier bill is dropped, so it cannot overwrite the current lines.
            if (response.IsSuccess() && ReferenceEquals(bill, gvBills.GetFocusedRow()))
            {
                gcItems.DataSource = response.Data;
            }
        }

        private static T Value<T>(TBill bill, string name)
        {
            // Throws if the property is missing or has another type, hence the rule on TBill's Id,
            // Code and State.
            return (T)typeof(TBill).GetProperty(name).GetValue(bill);
        }

        private async void Act(string text, int state, Func<IWebClient, string, Task<WebResponse>> send)
        {
            var bill = gvBills.GetFocusedRow() as TBill;
            if (bill == null)
            {
                XtraMessageBox.Show(this, $"请选择要{text}的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 状态取自已载入的行，行已过时由服务器的答复决定
            if (Value<int>(bill, "State") != state)
            {
                // The warning names the state the action needs. For example, state 1 sits at index
                // 2 of StateValues, which gives "已审核". The state must therefore be one of the
                // values in StateValues.
                XtraMessageBox.Show(this, $"请选择{StateTexts[Array.IndexOf(StateValues, state)]}的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Anything other than OK cancels without sending a request.
            if (XtraMessageBox.Show(this, $"您确认要{text}单据{Value<string>(bill, "Code")}吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Only the bill Id goes to the subclass's request. Whether it succeeds is decided by
            // the server's answer.
            var response = await send(this.GetService<IWebClient>(), Value<string>(bill, "Id"));
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", $"单据{text}成功！");
                // The search runs again on the current page and filters, which also clears the
                // lines grid so the bill's new state shows.
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
