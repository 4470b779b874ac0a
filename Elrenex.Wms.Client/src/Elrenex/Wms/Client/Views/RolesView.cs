/*
 * Role list page: searches roles by keyword with paging and opens the role dialog to add or edit
 * one. OnFirstLoad sets each button's enablement from its sys.role authority key before the base
 * class runs its first load. Edit hands the dialog a copy of the row and returns the dialog's
 * IsChanged flag.
 */
using System;
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 角色管理（没有删除角色的接口）
    /// </summary>
    public class RolesView : ListViewBase<Role>
    {
        public RolesView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name", 160);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
            btnDelete.Visible = false;
        }

        protected override void OnFirstLoad()
        {
            // The keys are applied before base.OnFirstLoad, so the refresh button's state is
            // already set when the base class starts.
            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority("sys.role.search");
            btnAdd.Enabled = WmsAppliction.Current.HasAuthority("sys.role.add");
            btnView.Enabled = WmsAppliction.Current.HasAuthority("sys.role.edit");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Role>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword is passed as entered, together with the paging values from the base
            // class.
            return await client.ExecuteAsync(new SearchRoleRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            throw new NotSupportedException();
        }

        protected override bool Edit(Role row)
        {
            // row is null when adding, and the null-conditional then passes null to frmRole;
            // otherwise the dialog gets a Clone, not the grid's row object.
            using (var frm = new frmRole { Role = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
