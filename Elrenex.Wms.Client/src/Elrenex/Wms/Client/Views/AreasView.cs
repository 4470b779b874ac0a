/*
 * Lists storage areas in a paged grid. The list base handles searching, batch deletion and editing
 * through three overrides, each of which sends one web request or opens one dialog.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 库区资料
    /// </summary>
    public class AreasView : ListViewBase<Area>
    {
        public AreasView()
        {
            AddColumn("仓库", "WarehouseName");
            AddColumn("编码", "Code");
            AddColumn("名称", "Name", 200);
            AddColumn("储存条件", "StorageName");
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            // Passes the add, edit and delete authority codes before the base first-load logic
            // runs.
            Authorize("bd.area.add", "bd.area.edit", "bd.area.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Area>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new SearchAreaRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeleteAreaRequest { Ids = ids });
        }

        protected override bool Edit(Area row)
        {
            // A null row gives the dialog a null Record. The result is the dialog's IsChanged
            // flag, read after the modal dialog closes.
            using (var frm = new frmArea { Record = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
