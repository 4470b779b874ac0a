/*
 * Maintains storage-condition records. A keyword search fills the grid, and the selected ids are
 * deleted in one batch request. Edit opens the frmStorage dialog on the row's Clone() result, or
 * on null when adding a record. It returns the dialog's IsChanged flag so the caller can tell
 * whether anything changed.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 储存条件
    /// </summary>
    public class StoragesView : ListViewBase<Storage>
    {
        public StoragesView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name");
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.storage.add", "bd.storage.edit", "bd.storage.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Storage>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new SearchStorageRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeleteStorageRequest { Ids = ids });
        }

        protected override bool Edit(Storage row)
        {
            // row is null when adding, so Storage starts as null.
            using (var frm = new frmStorage { Storage = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                // Read after the dialog closes. The using block then disposes the form.
                return frm.IsChanged;
            }
        }
    }
}
