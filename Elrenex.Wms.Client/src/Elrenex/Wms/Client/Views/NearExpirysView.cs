/*
 * Manages near-expiry settings, each with a code, name and number of days, as a paged list.
 * Search, batch delete and edit go to the near-expiry requests and frmNearExpiry. On first load,
 * the add, edit and delete buttons are authorized and the refresh button gets its own authority
 * check.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 近效期
    /// </summary>
    public class NearExpirysView : ListViewBase<NearExpiry>
    {
        public NearExpirysView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name");
            AddColumn("近效期天数", "Days", 80);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.nearexpiry.add", "bd.nearexpiry.edit", "bd.nearexpiry.delete");
            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority("bd.nearexpiry.refresh");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<NearExpiry>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The search box text is passed as a keyword along with the pager's index and size.
            return await client.ExecuteAsync(new NearExpirySearchRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new NearExpiryBatchDeleteRequest { Ids = ids });
        }

        protected override bool Edit(NearExpiry row)
        {
            // The dialog receives row?.Clone() rather than the grid row, or null when row is null.
            // Its IsChanged flag is returned after it closes.
            using (var frm = new frmNearExpiry { NearExpiry = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
