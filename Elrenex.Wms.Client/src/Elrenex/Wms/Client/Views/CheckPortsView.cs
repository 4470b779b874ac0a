/*
 * Lists check ports through the shared list base, which gets this file's columns, server search,
 * batch delete and a modal edit dialog. On first load the base receives the add, edit and delete
 * authority keys. The refresh button is enabled by its own separate authority, checked against the
 * current user.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 复核口
    /// </summary>
    public class CheckPortsView : ListViewBase<CheckPort>
    {
        public CheckPortsView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name");
            AddColumn("启用", "Enabled", 60);
            AddColumn("类型", "Type", 80);
            AddColumn("备注", "Remark", 200);
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.checkport.add", "bd.checkport.edit", "bd.checkport.delete");
            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority("bd.checkport.refresh");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<CheckPort>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The search box text goes to the server as the keyword, together with the page index
            // and size the base asks for.
            return await client.ExecuteAsync(new CheckPortSearchRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new CheckPortBatchDeleteRequest { Ids = ids });
        }

        protected override bool Edit(CheckPort row)
        {
            // row?.Clone() passes null when there is no row, so the dialog opens with no check
            // port; otherwise the dialog gets the result of Clone rather than the grid row itself.
            // The form's IsChanged flag is what this method hands back to the base.
            using (var frm = new frmCheckPort { CheckPort = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
