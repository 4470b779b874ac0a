/*
 * Lists shippers page by page with a keyword search, batch deletes selected rows, and opens a
 * separate editor document to add or edit a shipper. The list base calls SearchAsync and
 * DeleteAsync. It calls Edit for both new and existing rows. A null row means a new shipper.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 承运商资料：在“承运商”页（ShipperView）中添加和修改
    /// </summary>
    public class ShippersView : ListViewBase<Shipper>
    {
        /// <summary>
        /// Each column binds by field name to a Shipper property. The numbers are widths, and
        /// CreatedTime is shown to the minute.
        /// </summary>
        public ShippersView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name", 200);
            AddColumn("助记码", "Mnemocode");
            AddColumn("联系人", "Liaison");
            AddColumn("电话", "Tel");
            AddColumn("地址", "Address", 200);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            // The three permission codes are registered before base.OnFirstLoad runs. This gives
            // the base their values before the first load goes ahead.
            Authorize("bd.shipper.add", "bd.shipper.edit", "bd.shipper.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Shipper>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword and paging values are passed through unchanged, and the server's page
            // response is returned as is.
            return await client.ExecuteAsync(new ShipperSearchRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            // All the selected ids go out in one batch request, so the server answers for the
            // whole set at once.
            return await client.ExecuteAsync(new BatchDeleteShipperRequest { Ids = ids });
        }

        protected override bool Edit(Shipper row)
        {
            // A null row opens a blank ShipperView; otherwise the view is built from the selected
            // row. The editing is done in that document, not in the grid. The false result goes
            // back to the list base.
            this.GetService<IDocumentService>().CreateDocument("承运商", row == null ? new ShipperView() : new ShipperView(row));
            return false;
        }
    }
}
