/*
 * Lists manufacturers with their contact details in a paged grid. Search, batch delete and
 * single-record editing go to the manufacturer requests and frmManufacturer. Button permissions
 * are applied on first load before the base class loading continues.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 生产厂商
    /// </summary>
    public class ManufacturersView : ListViewBase<Manufacturer>
    {
        public ManufacturersView()
        {
            AddColumn("名称", "Name", 200);
            AddColumn("助记码", "Mnemocode");
            AddColumn("联系人", "Liaison");
            AddColumn("电话", "Tel");
            AddColumn("传真", "Fax");
            AddColumn("邮箱", "Email");
            AddColumn("地址", "Address", 200);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            // Unlike the maintenance and near-expiry lists, no separate refresh authority is
            // checked here.
            Authorize("bd.manufacturer.add", "bd.manufacturer.edit", "bd.manufacturer.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Manufacturer>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The search box text is sent as a general keyword, and the pager supplies the page
            // index and size.
            return await client.ExecuteAsync(new SearchManufacturerRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeleteManufacturerRequest { Ids = ids });
        }

        protected override bool Edit(Manufacturer row)
        {
            // The form receives row?.Clone() rather than the grid row itself, or null when row is
            // null. Its IsChanged flag, read after the dialog closes, is returned to the caller.
            using (var frm = new frmManufacturer { Manufacturer = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
