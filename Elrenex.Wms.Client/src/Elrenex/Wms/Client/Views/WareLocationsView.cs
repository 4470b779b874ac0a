/*
 * Maintains product-to-location records, shown by WareCode and LocationCode, through a paged
 * keyword search, batch deletion by ids and an edit dialog. The add, edit and delete authority
 * codes are registered on first load, before the base first load runs.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 专用库位
    /// </summary>
    public class WareLocationsView : ListViewBase<WareLocation>
    {
        public WareLocationsView()
        {
            AddColumn("商品编码", "WareCode");
            AddColumn("商品名称", "WareName", 200);
            AddColumn("库位编码", "LocationCode");
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.warelocation.add", "bd.warelocation.edit", "bd.warelocation.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<WareLocation>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // Only the keyword and the caller's paging values are sent, and there is no other
            // filter.
            return await client.ExecuteAsync(new WareLocationSearchRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            // One request carries every selected id, so the whole batch has a single response.
            return await client.ExecuteAsync(new WareLocationBatchDeleteRequest { Ids = ids });
        }

        protected override bool Edit(WareLocation row)
        {
            // A new record passes null through the null-conditional. An existing one passes the
            // result of Clone, not the grid row.
            using (var frm = new frmWareLocation { Record = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                // IsChanged is read before the using block disposes the form, and it is what Edit
                // reports to its caller.
                return frm.IsChanged;
            }
        }
    }
}
