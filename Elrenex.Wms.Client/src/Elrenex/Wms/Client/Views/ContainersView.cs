/*
 * Container list on the shared list base, with columns for code, type, remark and creator. It
 * provides a code search, batch delete and a modal edit dialog. First load passes the add, edit
 * and delete authority keys to the base.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 容器资料
    /// </summary>
    public class ContainersView : ListViewBase<Container>
    {
        public ContainersView()
        {
            AddColumn("编码", "Code");
            AddColumn("类型", "Type", 80);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            // Unlike the check-port list, no separate refresh authority is applied here.
            Authorize("bd.container.add", "bd.container.edit", "bd.container.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Container>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // 容器查询没有关键字，查询框按编码查
            return await client.ExecuteAsync(new SearchContainerRequest { Code = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeleteContainerRequest { Ids = ids });
        }

        protected override bool Edit(Container row)
        {
            // A null row opens the dialog with no container; otherwise the dialog gets
            // row.Clone(). The form's IsChanged flag is returned to the base.
            using (var frm = new frmContainer { Container = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
