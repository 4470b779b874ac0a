/*
 * Maintains units of measure through a paged keyword search, batch deletion by ids and an edit
 * dialog. The add, edit and delete authority codes are registered in OnFirstLoad, before the base
 * first load runs.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 计量单位
    /// </summary>
    public class UnitsView : ListViewBase<Unit>
    {
        public UnitsView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name");
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.unit.add", "bd.unit.edit", "bd.unit.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Unit>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword goes to the server as given, and paging values come from the caller.
            return await client.ExecuteAsync(new SearchUnitRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            // Every selected id goes in one request, and one response comes back for the whole
            // batch.
            return await client.ExecuteAsync(new BatchDeleteUnitRequest { Ids = ids });
        }

        protected override bool Edit(Unit row)
        {
            // A null row, as for a new unit, gives the form a null Unit. Otherwise the form gets
            // the result of Clone, not the grid row itself.
            using (var frm = new frmUnit { Unit = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                // The flag is read while the form still exists, before the using block disposes
                // it.
                return frm.IsChanged;
            }
        }
    }
}
