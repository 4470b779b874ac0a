/*
 * Lists positions in a paged, searchable grid and lets the user add, edit and delete them. Every
 * control path, whether the search box, the query button, the paging control, the popup menu or a
 * closed dialog that reports changes, ends in Search(). Search() reads the keyword and the page
 * from the controls and starts an async request that rebinds the grid. Add and edit open a modal
 * frmPosition. Delete sends the IDs of the checked rows in one batch request and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using Elrenex.Windows.Forms;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;

namespace Elrenex.Wms.Client.Views
{
    public partial class PositionsView : XtraUserControl
    {
        /// <summary>
        /// Format for the selection label, where {0} becomes the checked row count. The designer
        /// also uses it as the label's starting text.
        /// </summary>
        private const string SELECTED_TEXT = "选中{0}条";
        public PositionsView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void InitializeAuthorities()
        {
            // Only the four panel buttons are enabled or disabled here, one authority string per
            // button.
            btnAdd.Enabled = Application<WmsAppliction>.Current.HasAuthority("bd.position.add");
            btnView.Enabled = Application<WmsAppliction>.Current.HasAuthority("bd.position.edit");
            btnDelete.Enabled = Application<WmsAppliction>.Current.HasAuthority("bd.position.delete");
            btnRefresh.Enabled = Application<WmsAppliction>.Current.HasAuthority("bd.position.refresh");
        }

        private void beFind_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A Delete-kind button empties the keyword first, so the search that follows runs
            // without a filter.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.beFind.Text = string.Empty;
            }
            Search();
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // Authorities are set before the first search, so the buttons are gated by the time
            // data arrives.
            InitializeAuthorities();
            Search();
        }

        private void navigationControl_PageChanged(object sender, EventArgs e)
        {
            // Re-queries with the new page index. The keyword is read from the box again, so text
            // typed without pressing Enter still applies.
            Search();
        }

        private void navigationControl_PageSizeChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void beFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void gvItems_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // With checkbox multi-select, the selected rows are the checked ones. For example,
            // three checked rows show the label with 3.
            var selectedRows = gvItems.GetSelectedRows();
            this.lblSelected.Visible = selectedRows.Length > 0;
            this.lblSelected.Text = string.Format(SELECTED_TEXT, selectedRows.Length);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }


        private void bbiRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Search();
        }

        private void bbiAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            Add();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void Add()
        {
            var view = new frmPosition();
            view.ShowDialog(this);
            // The grid is reloaded only when the dialog reports a change, so cancelling costs no
            // request.
            if (view.IsChanged)
            {
                Search();
            }
        }
        /// <summary>
        /// 编辑
        /// </summary>
        private void Edit()
        {
            var focusRow = gvItems.GetFocusedRow();
            // Editing works on the focused row, not the checked rows. A missing or non-Position
            // row gives a warning instead.
            if (focusRow is Web.Domain.Position item)
            {
                Edit(item);
            }
            else
            {
                XtraMessageBox.Show(this, "请选择要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Edit(Web.Domain.Position position)
        {
            var view = new frmPosition();
            // The bound grid object itself is handed to the dialog.
            view.Position = position;
            view.ShowDialog(this);
            if (view.IsChanged)
            {
                this.Search();
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void Search()
        {
            // The grid is emptied before the request starts. It stays empty if the request fails.
            this.gcItems.DataSource = null;
            var keyword = this.beFind.Text;
            var pageIndex = this.navigationControl.PageIndex;
            var pageSize = this.navigationControl.PageSize;
            Search(keyword, pageIndex, pageSize);
        }

        /// <summary>
        /// Because this is async void, callers return before the response is bound.
        /// </summary>
        private async void Search(string keyword, int pageIndex, int pageSize)
        {
            var client = this.GetService<IWebClient>();
            var request = new Web.Reqeust.PositionSearchRequest();
            request.Keyword = keyword;
            request.PageIndex = pageIndex;
            request.PageSize = pageSize;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                this.gcItems.DataSource = response.Data;
                // A null total becomes 0 for the paging control.
                this.navigationControl.Total = response.Total.GetValueOrDefault();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void Delete()
        {
            var selectedRows = gvItems.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(this, "请选择要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var positions = new List<Web.Domain.Position>();
            // Checked row handles are mapped to their Position objects, and rows of any other type
            // are skipped. Collection happens before the confirmation prompt.
            selectedRows.ForEach(x =>
            {
                if (gvItems.GetRow(x) is Web.Domain.Position position)
                {
                    positions.Add(position);
                }
            });
            if (XtraMessageBox.Show(this, "您确认要删除选择的记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // All confirmed IDs go in a single request. For example, three checked rows send
                // three IDs.
                Delete(positions.Select(x => x.Id).ToArray());
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ids">编号</param>
        private async void Delete(string[] ids)
        {
            var client = this.GetService<IWebClient>();
            var request = new Web.Reqeust.PositionBatchDeleteRequest();
            request.Ids = ids;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                // On success the current page and keyword are reloaded. On failure the grid is
                // left as it was.
                Search();
                return;
            }
            XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void bbiEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit();
        }

        private void bbtDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Delete();
        }

        private void gcItems_DataSourceChanged(object sender, EventArgs e)
        {
            // Hides the selection count, because a new data source drops the previous selection.
            this.lblSelected.Visible = false;
        }
    }
}
