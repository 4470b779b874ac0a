/*
 * Lists customer records in a paged, multi-select grid and lets the user search, add, edit and
 * delete them through buttons, a right-click menu and the search box. Every action that changes
 * the visible data goes through the parameterless Search, which clears the grid, reads the keyword
 * and paging state from the controls and passes them to the async overload that calls the web
 * client. Add and Edit open a CustomerView document through IDocumentService. Delete gathers the
 * checked rows, asks for confirmation and sends a batch request, then runs Search again on
 * success. On first load, permissions are applied before the initial search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Windows.Forms;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 客户视图
    /// </summary>
    public partial class CustomersView : XtraUserControl
    {
        /// <summary>
        /// 选中行文本
        /// </summary>
        private const string SELECTED_TEXT = "选中{0}条";

        /// <summary>
        /// 客户视图初始化
        /// </summary>
        public CustomersView()
        {
            // Builds all controls and wires their events, so it must run before any handler
            // touches beFind, navigationControl or gvItems.
            InitializeComponent();
        }

        /// <summary>
        /// 客户视图加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// 搜索按钮时点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void beFind_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Delete kind is the clear button added in the designer. Emptying the text first
            // makes the following search return the unfiltered list, while the search button goes
            // straight to Search with the current text.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                beFind.Text = string.Empty;
            }
            Search();
        }

        /// <summary>
        /// 页面首次加载时搜索
        /// </summary>
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // Authorities are applied before the first query, so the button states are set however
            // that query ends.
            InitializeAuthorities();
            // 页面首次加载时搜索
            Search();
        }

        /// <summary>
        /// 权限初始化
        /// </summary>
        private void InitializeAuthorities()
        {
            // Each of the three buttons is enabled only when the current application user holds
            // the matching authority key.
            btnAdd.Enabled = Application<WmsAppliction>.Current.HasAuthority("bd.customer.add");
            btnView.Enabled = Application<WmsAppliction>.Current.HasAuthority("bd.customer.edit");
            btnDelete.Enabled = Application<WmsAppliction>.Current.HasAuthority("bd.customer.delete");
        }

        /// <summary>
        /// 分页页码改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navigationControl_PageChanged(object sender, EventArgs e)
        {
            // Page changes keep the current keyword, because Search reads beFind.Text on every
            // call.
            Search();
        }

        /// <summary>
        /// 分页条数改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navigationControl_PageSizeChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// 搜索框回车时搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void beFind_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter starts a query; other keystrokes just edit the text.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                Search();
            }
        }

        /// <summary>
        /// 刷新点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// 选择行发送变化时更新选择行统计信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvItems_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // GetSelectedRows returns row handles. With three rows checked the label becomes
            // "选中3条" and is shown; with none checked it is hidden.
            var selected = gvItems.GetSelectedRows();
            lblSelected.Visible = selected.Length > 0;
            lblSelected.Text = string.Format(SELECTED_TEXT, selected.Length);
        }

        /// <summary>
        /// 添加按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        /// <summary>
        /// 修改按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnView_Click(object sender, EventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// 右攻菜单搜索选项搜索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            Search();
        }

        /// <summary>
        /// 右键菜单添加选项菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            Add();
        }

        /// <summary>
        /// 添加客户
        /// </summary>
        private void Add()
        {
            // Opens a new document titled "客户" that hosts an empty CustomerView; the toolbar
            // button and the menu item both lead here.
            this.GetService<IDocumentService>()
                .CreateDocument("客户", new CustomerView());
        }

        /// <summary>
        /// 修改客户信息
        /// </summary>
        private void Edit()
        {
            // The focused row decides which customer is edited, not the checkbox selection. A null
            // or non-Customer row leads to the warning instead.
            var row = gvItems.GetFocusedRow();
            if (row is Customer customer)
            {
                // The view receives the result of Clone rather than the object bound to the grid
                // row.
                Edit(customer.Clone());
            }
            else
            {
                XtraMessageBox.Show(this, "请选择要修改的记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 修改客户信息
        /// </summary>
        private void Edit(Customer customer)
        {
            this.GetService<IDocumentService>()
                .CreateDocument("客户", new CustomerView(customer));
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void Search()
        {
            // Clearing the data source first empties the grid while the request is in flight, so
            // the old rows are not shown under a new keyword or page.
            gcItems.DataSource = null;

            var keyword = beFind.Text;
            // Paging values come from navigationControl, whose Total the async overload updates
            // after each successful response.
            var pageIndex = navigationControl.PageIndex;
            var pageSize = navigationControl.PageSize;

            Search(keyword, pageIndex, pageSize);
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="keyword">关键字</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">条数</param>
        private async void Search(string keyword, int pageIndex, int pageSize)
        {
            var client = this.GetService<IWebClient>();
            var request = new SearchCustomerRequest
            {
                Keyword = keyword,
                PageIndex = pageIndex,
                PageSize = pageSize,
            };
            // Only the Customer and Both types are requested, so records that are Supplier alone
            // never appear in this list.
            request.Types.Add((int)CustomerType.Customer);
            request.Types.Add((int)CustomerType.Both);
            // Because this method is async void, callers such as Search return before the response
            // arrives. The code after the await then fills the grid or shows the error.
            var response = await client.ExecuteAsync(request);

            if (response.IsSuccess())
            {
                gcItems.DataSource = response.Data;
                // A missing Total is treated as 0.
                navigationControl.Total = response.Total.GetValueOrDefault();
            }
            else
            {
                // On failure the grid stays empty, because its data source was cleared before the
                // request, and the server's message is shown.
                XtraMessageBox.Show(this, response.Msg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 删除客户
        /// </summary>
        private void Delete()
        {
            // Handles come from the checkbox selection. With nothing checked, the method warns and
            // stops without asking for confirmation.
            var selected = gvItems.GetSelectedRows();
            if (selected.Length == 0)
            {
                XtraMessageBox.Show(this, "请选择要删除的记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            List<Customer> customers = new List<Customer>();
            // Handles whose GetRow is not a Customer are skipped, so only customer rows contribute
            // ids.
            selected.ForEach(x =>
            {
                if (gvItems.GetRow(x) is Customer customer)
                {
                    customers.Add(customer);
                }
            });
            // The request is sent only when the user answers OK. Cancel, or closing the box,
            // leaves the data untouched.
            if (XtraMessageBox.Show(this, "您确认要删除选择的记录吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                Delete(customers.Select(x => x.Id).ToArray());
            }
        }

        /// <summary>
        /// 删除客户
        /// </summary>
        /// <param name="ids">客户集</param>
        private async void Delete(string[] ids)
        {
            var client = this.GetService<IWebClient>();
            var request = new BatchDeleteCustomerRequest
            {
                Ids = ids
            };
            var response = await client.ExecuteAsync(request);

            if (response.IsSuccess())
            {
                // On success the grid reloads with the current keyword and page, so the deleted
                // rows drop out. On failure the server message is shown and the grid keeps its
                // rows.
                Search();
                return;
            }
            XtraMessageBox.Show(this, response.Msg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
        }

        /// <summary>
        /// 右键菜单修改选项菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// 右键菜菜单删除选项菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbtDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// 数据源发生变化时更新选择文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcItems_DataSourceChanged(object sender, EventArgs e)
        {
            // Hides the selection count when the grid gets new data, because row handles from the
            // previous data no longer apply.
            lblSelected.Visible = false;
        }

        /// <summary>
        /// 自定义类型显示文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the type column is rewritten; every other column keeps its default display
            // text.
            if (e.Column == gcType)
            {
                // Values that are not an int, including null, keep the default text.
                if (e.Value is int i)
                {
                    CustomerType type = (CustomerType)i;
                    // For example, a value equal to CustomerType.Both displays "客户/供应商". An int
                    // that matches none of the three cases keeps its default numeric text.
                    switch (type)
                    {
                        case CustomerType.Customer:
                            e.DisplayText = "客户";
                            break;
                        case CustomerType.Supplier:
                            e.DisplayText = "供应商";
                            break;
                        case CustomerType.Both:
                            e.DisplayText = "客户/供应商";
                            break;
                    }
                }
            }
        }
    }
}
