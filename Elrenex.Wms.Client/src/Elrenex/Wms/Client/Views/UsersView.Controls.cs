/*
 * Shows a paged grid of users and runs create, edit, batch delete and password reset against the
 * web client. Search builds its query from the keyword box and the navigation control's page index
 * and size. On success it rebinds the grid and writes the total back to the pager. Add, Edit and
 * Delete call Search again after a change goes through, so the grid always shows the server's
 * current page. Failed requests show the server's message.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class UsersView : XtraUserControl
    {
        /// <summary>
        /// {0} is filled with the selected row count, so three checked rows put 3 into the text.
        /// The designer also assigns the raw format string to the label, which starts hidden.
        /// </summary>
        const string SELECTED_TEXT = "选中{0}条";
        public UsersView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Runs the first query when the view first loads, so the grid holds page data before any
        /// button is pressed. OnLoad above only forwards to the base class.
        /// </summary>
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            Search();
        }

        private void navigationControl_PageChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void navigationControl_PageSizeChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Only the Return key starts a query. Other keystrokes leave the grid as it is.
        /// </summary>
        private void beFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Search();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// GetSelectedRows returns the checkbox-selected row handles. With an empty selection the
        /// label is hidden, but its text still becomes the zero count.
        /// </summary>
        private void gvItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var rows = gvItems.GetSelectedRows();
            lblSelected.Visible = rows.Length > 0;
            lblSelected.Text = string.Format(SELECTED_TEXT, rows.Length);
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

        private void bbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Search();
        }

        private void bbiAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Add();
        }

        /// <summary>
        /// Add and Edit follow the same pattern: show frmUser modally, then reload the current page
        /// only when the form reports IsChanged. Cancelling the dialog therefore sends no request.
        /// </summary>
        private void Add()
        {
            var form = new frmUser();
            form.ShowDialog(this);
            if (form.IsChanged)
            {
                Search();
            }
        }

        void Edit()
        {
            var row = gvItems.GetFocusedRow();
            // The focused row chooses the record, not the checked rows. The dialog receives
            // x.Clone() rather than the row object bound to the grid.
            if (row is User x)
            {
                Edit(x.Clone());
            }
            else
            {
                XtraMessageBox.Show(this, "请选择要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void Edit(User user)
        {
            var form = new frmUser();
            form.User = user;
            form.ShowDialog(this);
            if (form.IsChanged)
            {
                Search();
            }
        }

        /// <summary>
        /// Reads the keyword and paging state at call time. Paging events, refreshes and reloads
        /// after saves therefore all use the filter currently shown.
        /// </summary>
        private void Search()
        {
            var keyword = beFind.Text;
            var pageIndex = navigationControl.PageIndex;
            var pageSize = navigationControl.PageSize;
            Search(keyword, pageIndex, pageSize);
        }

        /// <summary>
        /// Declared async void, so callers return before the response arrives. On success the grid
        /// is rebound and Total is set, with a null Total becoming 0. On failure the server message
        /// is shown and the grid keeps its old data.
        /// </summary>
        async void Search(string keyword, int pageIndex, int pageSize)
        {
            var client = this.GetService<IWebClient>();
            var request = new SearchUserRequest() { Keyword = keyword };
            request.PageIndex = pageIndex;
            request.PageSize = pageSize;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                gcItems.DataSource = response.Data;
                navigationControl.Total = response.Total.GetValueOrDefault();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }


        /// <summary>
        /// Deletion uses the checkbox selection, so several users can be removed in one request.
        /// Handles whose row is not a User are skipped when the ids are collected.
        /// </summary>
        private void Delete()
        {
            var rows = gvItems.GetSelectedRows();
            if (rows.Length == 0)
            {
                XtraMessageBox.Show(this, "请选择要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var users = new List<User>();
            rows.ForEach(x =>
            {
                if (gvItems.GetRow(x) is User user)
                {
                    users.Add(user);
                }
            });
            // The confirmation is asked after the rows are gathered. Choosing Cancel sends
            // nothing.
            var result = XtraMessageBox.Show(this, "您确认要删除选择的记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                Delete(users.Select(x => x.Id).ToArray());
            }
        }

        /// <summary>
        /// On success the current page is queried again, so the removed rows disappear and the
        /// pager total updates.
        /// </summary>
        async void Delete(string[] ids)
        {
            var client = this.GetService<IWebClient>();
            var request = new BatchDeleteUserRequest();
            request.Ids = ids;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bbiEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Edit();
        }

        private void bbtDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Delete();
        }

        private void gcItems_DataSourceChanged(object sender, EventArgs e)
        {
            lblSelected.Visible = false;
        }

        private void btnPasswordReset_Click(object sender, EventArgs e)
        {
            ResetPassword();
        }
        /// <summary>
        /// Unlike Delete, reset acts only on the focused row. The as cast yields null when that row
        /// is not a User, and that case shows the warning.
        /// </summary>
        private void ResetPassword()
        {
            var user = gvItems.GetFocusedRow() as User;
            if (user.IsNull())
            {
                XtraMessageBox.Show(this, "请选择要重置的用户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var result = XtraMessageBox.Show(this, "您确认要重置用户【" + user.Name + "】密码吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    ResetPassword(user);
                }
            }
        }

        /// <summary>
        /// Only the user's Id is sent. The result is reported through alertControl on the parent
        /// form rather than a modal box, and the grid is not reloaded.
        /// </summary>
        async void ResetPassword(User user)
        {
            var client = this.GetService<IWebClient>();
            var request = new UserResetPasswordRequest();
            request.Id = user.Id;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(ParentForm, "提示", $"重置成功");
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }
        }
    }
}
