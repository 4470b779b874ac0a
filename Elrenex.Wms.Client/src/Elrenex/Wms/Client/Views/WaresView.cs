/*
 * Maintains products, listing spec, manufacturer, approval number, unit and category name, with a
 * keyword search page by page, deletion of many ids in one call, and an edit form. The add, edit
 * and delete codes under "bd.ware" are registered on first load, before the base first load runs.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 商品资料
    /// </summary>
    public class WaresView : ListViewBase<Ware>
    {
        public WaresView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name", 200);
            AddColumn("规格", "Spec");
            AddColumn("生产厂家", "Manufacturer", 200);
            AddColumn("批准文号", "ApprovalNumber", 160);
            AddColumn("单位", "UnitName", 60);
            AddColumn("商品分类", "WareClassName");
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.ware.add", "bd.ware.edit", "bd.ware.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Ware>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The server applies the keyword, and the page values pass straight through.
            return await client.ExecuteAsync(new SearchWareRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            // The selected ids are sent together, so one response reports on all of them.
            return await client.ExecuteAsync(new BatchDeleteWareRequest { Ids = ids });
        }

        protected override bool Edit(Ware row)
        {
            // Record is null for a new product. For an existing one it is whatever Clone returns,
            // so the form does not get the grid's row object.
            using (var frm = new frmWare { Record = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                // Read before the using block ends, and the result tells the caller whether
                // anything was saved.
                return frm.IsChanged;
            }
        }
    }
}
