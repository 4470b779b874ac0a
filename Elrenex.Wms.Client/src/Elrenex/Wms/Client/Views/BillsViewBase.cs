/*
 * Base for bill list pages: a keyword and date-range search over a single-select bill grid, with a
 * line grid docked below that follows the focused bill. Subclasses supply the line query and add
 * workflow buttons that call Run. Run re-reads the bill, checks it, asks for confirmation and
 * submits, then searches again. Integer code columns added through AddCodeColumn are displayed
 * through their text maps.
 */
using System;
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

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 单据记录页：查询框加起止日期、单据表格、分页条，下方为所选单据的明细，与 BatchAdjustsView 的做法相同。
    /// 子类给出查询、明细和各个流程按钮（对所选单据，先查状态，再确认，然后提交并重新查询）。
    /// </summary>
    public abstract class BillsViewBase<TBill, TLine> : ListViewBase<TBill> where TBill : class where TLine : class
    {
        protected readonly DateEdit deStart = new DateEdit { Location = new Point(178, 10), Size = new Size(110, 26) };
        protected readonly DateEdit deEnd = new DateEdit { Location = new Point(296, 10), Size = new Size(110, 26) };
        protected readonly GridControlEx gcLines = new GridControlEx { Dock = DockStyle.Bottom, Height = 260 };
        protected readonly GridView gvLines;
        protected readonly AlertControl alertControl = new AlertControl();
        private readonly Dictionary<GridColumn, Dictionary<int, string>> texts = new Dictionary<GridColumn, Dictionary<int, string>>();

        protected BillsViewBase()
        {
            // Adding, viewing and deleting are hidden because this base refuses deletion and its
            // Edit never edits.
            btnAdd.Visible = false;
            btnView.Visible = false;
            btnDelete.Visible = false;
            // With single selection, the focused row returned by Bill is the only bill any action
            // works on.
            gvItems.OptionsSelection.MultiSelect = false;
            beFind.Properties.NullValuePrompt = "单据编号";
            panelTop.Controls.Add(deStart);
            panelTop.Controls.Add(deEnd);
            gvLines = CreateGrid(gcLines);
            gvLines.OptionsView.ColumnAutoWidth = false;
            Controls.Add(gcLines);
            // Every focus change reloads the lines.
            gvItems.FocusedRowChanged += (s, e) => SearchLines();
            gvItems.CustomColumnDisplayText += (s, e) =>
            {
                // Only int values that have a mapped text are replaced; for example, an unmapped
                // code 5 still shows as 5.
                if (e.Value is int value && texts.TryGetValue(e.Column, out var map) && map.TryGetValue(value, out var text))
                {
                    e.DisplayText = text;
                }
            };
        }

        /// <summary>
        /// Null when the picker is cleared.
        /// </summary>
        protected DateTime? Start => deStart.EditValue as DateTime?;

        protected DateTime? End => deEnd.EditValue as DateTime?;

        /// <summary>
        /// 所选单据
        /// </summary>
        protected TBill Bill => gvItems.GetFocusedRow() as TBill;

        /// <summary>
        /// 所选单据的明细
        /// </summary>
        protected abstract Task<WebResponse<IList<TLine>>> LinesAsync(IWebClient client, TBill bill);

        /// <summary>
        /// 明细显示后（如填入表头编辑框）
        /// </summary>
        protected virtual void OnLines(TBill bill)
        {
        }

        /// <summary>
        /// 执行流程前的单据（默认为表格中的这一行）
        /// </summary>
        protected virtual Task<TBill> CurrentAsync(IWebClient client, TBill bill)
        {
            return Task.FromResult(bill);
        }

        protected override Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            throw new NotSupportedException();
        }

        protected override bool Edit(TBill row)
        {
            return false;
        }

        /// <summary>
        /// 一列整数代码（如状态）显示为文字
        /// </summary>
        protected void AddCodeColumn(string caption, string fieldName, Dictionary<int, string> map)
        {
            // The column is 80 wide, and its map is keyed by the column object itself.
            texts[AddColumn(caption, fieldName, 80)] = map;
        }

        /// <summary>
        /// 表格只可编辑这些列
        /// </summary>
        protected static void EditOnly(GridView view, params string[] fieldNames)
        {
            // Columns not named become read-only; names are matched exactly against FieldName.
            view.OptionsBehavior.Editable = true;
            foreach (GridColumn column in view.Columns)
            {
                column.OptionsColumn.AllowEdit = fieldNames.Contains(column.FieldName);
            }
        }

        protected SimpleButton AddButton(string text, string authority, Action click)
        {
            var button = new SimpleButton { Text = text, Size = new Size(91, 26) };
            button.Click += (s, e) => click();
            buttons.Controls.Add(button);
            // A null authority leaves the button enabled.
            button.Enabled = authority == null || WmsAppliction.Current.HasAuthority(authority);
            return button;
        }

        protected void Warn(string text)
        {
            XtraMessageBox.Show(this, text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 对所选单据执行一步流程：未选单据或状态不符时提示，确认后提交，成功后重新查询。
        /// </summary>
        protected async void Run(string action, Func<TBill, string> refuse, Func<IWebClient, TBill, Task<WebResponse>> call)
        {
            var bill = Bill;
            if (bill == null)
            {
                Warn($"请选择要{action}的单据！");
                return;
            }
            var client = this.GetService<IWebClient>();
            // Re-reads the bill so the refusal check sees its current state; by default this is
            // the grid row itself.
            bill = await CurrentAsync(client, bill);
            if (bill == null)
            {
                Warn("单据不存在，请重新查询！");
                return;
            }
            // refuse returns a reason to stop, or null to continue.
            var reason = refuse(bill);
            if (reason != null)
            {
                Warn(reason);
                return;
            }
            // TBill needs a public Code property, which is read by reflection for the prompt.
            if (XtraMessageBox.Show(this, $"您确认要{action}单据{typeof(TBill).GetProperty("Code").GetValue(bill)}吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            var response = await call(client, bill);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", $"单据{action}成功！");
                // Searching again refreshes the bill grid after the step.
                Search();
            }
            else
            {
                // Failures show the server message in a blocking box rather than an alert.
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private async void SearchLines()
        {
            // The grid is cleared first so the previous bill's lines are never shown against a new
            // bill.
            gcLines.DataSource = null;
            var bill = Bill;
            if (bill == null)
            {
                return;
            }
            var response = await LinesAsync(this.GetService<IWebClient>(), bill);
            // Focus can move during the await, and a response for a bill object that is no longer
            // focused is dropped. For example, moving from bill A to bill B before A's lines
            // arrive keeps A's lines out of the grid.
            if (response.IsSuccess() && bill == Bill)
            {
                gcLines.DataSource = response.Data;
                OnLines(bill);
            }
        }
    }
}
