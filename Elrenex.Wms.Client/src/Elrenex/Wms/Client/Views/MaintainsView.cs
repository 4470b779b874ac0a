/*
 * Manages maintenance methods, each with a code, name and cycle length in days, as a paged list
 * with add, edit and delete. First load authorizes the add, edit, delete and refresh buttons.
 * Search, delete and edit go to the maintenance requests and frmMaintain.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 养护方式
    /// </summary>
    public class MaintainsView : ListViewBase<Maintain>
    {
        public MaintainsView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name");
            AddColumn("周期天数", "Days", 80);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.maintain.add", "bd.maintain.edit", "bd.maintain.delete");
            // The refresh button has its own authority, separate from the three passed to
            // Authorize.
            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority("bd.maintain.refresh");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Maintain>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The search box text is passed as a keyword, and the pager supplies the page index
            // and size.
            return await client.ExecuteAsync(new MaintainSearchRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new MaintainBatchDeleteRequest { Ids = ids });
        }

        protected override bool Edit(Maintain row)
        {
            // The form gets row?.Clone() rather than the grid row, or null when row is null. The
            // IsChanged value read after the dialog closes tells the caller whether the dialog
            // reported a change.
            using (var frm = new frmMaintain { Maintain = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
