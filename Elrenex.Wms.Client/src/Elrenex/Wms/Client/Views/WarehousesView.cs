/*
 * Maintains warehouses, including contact, phone and address columns, through a keyword search
 * split into pages, batch deletion and a modal edit form. The three "bd.warehouse" authority codes
 * are registered on first load, before the base class's own first-load work.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 仓库资料
    /// </summary>
    public class WarehousesView : ListViewBase<Warehouse>
    {
        public WarehousesView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name", 200);
            AddColumn("联系人", "Liaison");
            AddColumn("电话", "Tel");
            AddColumn("地址", "Address", 200);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.warehouse.add", "bd.warehouse.edit", "bd.warehouse.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Warehouse>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // Keyword, page index and page size go to the server as given, with no other filter.
            return await client.ExecuteAsync(new SearchWarehouseRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            // All selected ids go in one BatchDeleteWarehouseRequest, answered by one response.
            return await client.ExecuteAsync(new BatchDeleteWarehouseRequest { Ids = ids });
        }

        protected override bool Edit(Warehouse row)
        {
            // For a new warehouse row is null and so is Record. Otherwise the form edits the
            // result of Clone, not the row held by the grid.
            using (var frm = new frmWarehouse { Record = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                // The change flag is taken before disposal and is returned as Edit's result.
                return frm.IsChanged;
            }
        }
    }
}
