/*
 * Lists deleted storage locations and restores the checked ones, reusing ListViewBase for search,
 * paging and selection. The add, edit and delete buttons are hidden and replaced by a restore
 * button. Restore sends all checked Ids in one batch request and reloads the list on success.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 库位恢复：已删除的库位，恢复选择的
    /// </summary>
    public class LocationsRecoverView : ListViewBase<Location>
    {
        private readonly SimpleButton btnRestore = new SimpleButton { Text = "恢复(&R)", Size = new Size(91, 26) };

        public LocationsRecoverView()
        {
            // With these hidden, double-click is the only route into Edit, which returns false, so
            // nothing opens and no reload follows.
            btnAdd.Visible = false;
            btnView.Visible = false;
            btnDelete.Visible = false;
            // Added after the base buttons in a right-to-left flow, so restore sits to the left of
            // the query button.
            buttons.Controls.Add(btnRestore);
            btnRestore.Click += btnRestore_Click;
            AddColumn("仓库", "WarehouseName");
            AddColumn("库区", "AreaName");
            AddColumn("编码", "Code");
            AddColumn("名称", "Name");
            AddColumn("备注", "Remark", 200);
            // The delete columns show the record's last-modified name and time.
            AddColumn("删除人", "ModifiedName");
            AddColumn("删除时间", "ModifiedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override async Task<WebPageResponse<Location>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // Deleted = true limits the search to deleted locations, and the search box text
            // filters by Code.
            return await client.ExecuteAsync(new SearchLocationRequest { Code = keyword, Deleted = true, PageIndex = pageIndex, PageSize = pageSize });
        }

        /// <summary>
        /// 没有删除按钮
        /// </summary>
        protected override Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            // Reached only through the base Delete, whose button is hidden here.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 已删除的库位不能修改
        /// </summary>
        protected override bool Edit(Location row)
        {
            return false;
        }

        private async void btnRestore_Click(object sender, EventArgs e)
        {
            // Unlike the base Delete, this asks for no confirmation before sending the checked
            // Ids.
            var ids = gvItems.GetSelectedRows().Select(x => gvItems.GetRow(x)).OfType<Location>().Select(x => x.Id).ToArray();
            if (ids.Length == 0)
            {
                XtraMessageBox.Show(this, "请选择要恢复的库位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var response = await this.GetService<IWebClient>().ExecuteAsync(new BatchRestoreLocationRequest { Ids = ids });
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
