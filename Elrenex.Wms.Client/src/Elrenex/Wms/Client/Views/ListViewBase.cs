/*
 * Builds a single-grid list page: a search box, right-aligned query, add, edit and delete buttons,
 * a read-only grid with check-box selection, a selected-count label and a pager. Subclasses supply
 * SearchAsync, DeleteAsync and Edit(T). The private Edit and EditAndSearch send double-click and
 * the edit button to the focused row, and the add button to a null row. Each reported save and
 * each successful delete runs Search again with the search box text and the pager position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Web;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 列表页：查询框、查询/添加/修改/删除按钮、表格、分页条，与 CustomersView 的做法相同。
    /// 子类给出列、查询和删除请求，以及添加和修改的方式。
    /// </summary>
    public abstract class ListViewBase<T> : XtraUserControl where T : class
    {
        /// <summary>
        /// Format for the selected-count label, where {0} is the number of checked rows.
        /// </summary>
        private const string SELECTED_TEXT = "已选择{0}条";

        protected readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 45, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly SearchControl beFind = new SearchControl { Location = new Point(9, 10), Size = new Size(160, 26) };
        /// <summary>
        /// In a right-to-left flow the first control added sits rightmost, so the buttons read
        /// query, add, edit, delete from left to right.
        /// </summary>
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 600, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 8, 8, 0) };
        protected readonly SimpleButton btnDelete = new SimpleButton { Text = "删除(&D)", Size = new Size(91, 26) };
        protected readonly SimpleButton btnView = new SimpleButton { Text = "修改(&E)", Size = new Size(91, 26) };
        protected readonly SimpleButton btnAdd = new SimpleButton { Text = "添加(&A)", Size = new Size(91, 26) };
        protected readonly SimpleButton btnRefresh = new SimpleButton { Text = "查询(&S)", Size = new Size(91, 26) };
        protected readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvItems = new GridView();
        protected readonly PanelControl panelBottom = new PanelControl { Dock = DockStyle.Bottom, Height = 43, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly LabelControl lblSelected = new LabelControl { Location = new Point(7, 14), Text = string.Format(SELECTED_TEXT, 0) };
        protected readonly NavigationControl navigationControl = new NavigationControl { Dock = DockStyle.Right, Width = 487 };

        protected ListViewBase()
        {
            gcItems.MainView = gvItems;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            gvItems.GridControl = gcItems;
            gvItems.OptionsBehavior.Editable = false;
            gvItems.OptionsSelection.MultiSelect = true;
            gvItems.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvItems.OptionsView.ColumnAutoWidth = false;
            gvItems.OptionsView.ShowGroupPanel = false;
            // Counts the checked rows, not the focused one; checking three rows, for example,
            // shows the count 3.
            gvItems.SelectionChanged += (s, e) => lblSelected.Text = string.Format(SELECTED_TEXT, gvItems.GetSelectedRows().Length);
            // Double-click edits the focused row in the same way as the edit button.
            gvItems.DoubleClick += (s, e) => Edit();

            buttons.Controls.AddRange(new Control[] { btnDelete, btnView, btnAdd, btnRefresh });
            panelTop.Controls.Add(beFind);
            panelTop.Controls.Add(buttons);
            panelBottom.Controls.Add(lblSelected);
            panelBottom.Controls.Add(navigationControl);
            // The Fill grid is added first, so the docked panels take their edges before it fills
            // the rest.
            Controls.Add(gcItems);
            Controls.Add(panelBottom);
            Controls.Add(panelTop);

            beFind.KeyUp += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Search();
                }
            };
            btnRefresh.Click += (s, e) => Search();
            // Add passes null to Edit(T), which subclasses treat as a new record.
            btnAdd.Click += (s, e) => EditAndSearch(null);
            btnView.Click += (s, e) => Edit();
            btnDelete.Click += (s, e) => Delete();
            navigationControl.PageChanged += (s, e) => Search();
            navigationControl.PageSizeChanged += (s, e) => Search();
        }

        /// <summary>
        /// 一页记录
        /// </summary>
        protected abstract Task<WebPageResponse<T>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize);

        /// <summary>
        /// 删除这些记录
        /// </summary>
        protected abstract Task<WebResponse> DeleteAsync(IWebClient client, string[] ids);

        /// <summary>
        /// 添加（row 为 null）或修改一条记录，保存过返回 true。
        /// </summary>
        protected abstract bool Edit(T row);

        /// <summary>
        /// Columns appear in call order because VisibleIndex is the current column count; the width
        /// defaults to 120.
        /// </summary>
        protected GridColumn AddColumn(string caption, string fieldName, int width = 120, FormatType formatType = FormatType.None, string formatString = null)
        {
            var column = new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = gvItems.Columns.Count };
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = formatString;
            gvItems.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 主从页的另一个表格：只读，不分组
        /// </summary>
        protected static GridView CreateGrid(GridControlEx control)
        {
            // Unlike gvItems, this view keeps column auto-width, has no multi-select and gets no
            // event handlers.
            var view = new GridView();
            control.MainView = view;
            control.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = control;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            return view;
        }

        /// <summary>
        /// Same as the instance AddColumn, but for any view and without a display format.
        /// </summary>
        protected static GridColumn AddColumn(GridView view, string caption, string fieldName, int width = 120)
        {
            var column = new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = view.Columns.Count };
            view.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 按权限启用添加、修改、删除按钮
        /// </summary>
        protected void Authorize(string add, string edit, string delete)
        {
            // Each button follows its own code. The views shown call this from OnFirstLoad before
            // the base, so the buttons are set before the first search.
            btnAdd.Enabled = WmsAppliction.Current.HasAuthority(add);
            btnView.Enabled = WmsAppliction.Current.HasAuthority(edit);
            btnDelete.Enabled = WmsAppliction.Current.HasAuthority(delete);
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // The first page is loaded on first load, not in the constructor.
            Search();
        }

        protected async void Search()
        {
            // Clears the grid before the request so old rows cannot be edited or deleted
            // meanwhile; on failure the grid stays empty.
            gcItems.DataSource = null;
            // Passes the search box text as typed, including empty text.
            var response = await SearchAsync(this.GetService<IWebClient>(), beFind.Text, navigationControl.PageIndex, navigationControl.PageSize);
            if (response.IsSuccess())
            {
                gcItems.DataSource = response.Data;
                // A missing Total is shown as 0.
                navigationControl.Total = response.Total.GetValueOrDefault();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void Edit()
        {
            // The is-pattern also rejects a null focused row, which is what an empty grid gives.
            if (gvItems.GetFocusedRow() is T row)
            {
                EditAndSearch(row);
            }
            else
            {
                XtraMessageBox.Show(this, "请选择要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void EditAndSearch(T row)
        {
            // Searches again only when the dialog reports a saved change.
            if (Edit(row))
            {
                Search();
            }
        }

        private async void Delete()
        {
            // Reads Id by reflection from each checked row, so T needs a public Id property of
            // type string; otherwise this line throws.
            var ids = gvItems.GetSelectedRows().Select(x => gvItems.GetRow(x)).OfType<T>()
                .Select(x => (string)typeof(T).GetProperty("Id").GetValue(x)).ToArray();
            if (ids.Length == 0)
            {
                XtraMessageBox.Show(this, "请选择要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show(this, "您确认要删除选择的记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            var response = await DeleteAsync(this.GetService<IWebClient>(), ids);
            if (response.IsSuccess())
            {
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
