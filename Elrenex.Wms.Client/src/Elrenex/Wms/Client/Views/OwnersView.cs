/*
 * Maintains owner master data through ListViewBase: keyword search with paging, batch delete by
 * id, and editing in the frmOwner dialog. Editing gets a clone of the row, not the row itself; a
 * null row passes a null Record. Edit returns the dialog's IsChanged flag to the base list.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 货主资料
    /// </summary>
    public class OwnersView : ListViewBase<Owner>
    {
        public OwnersView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name", 200);
            AddColumn("助记码", "Mnemocode");
            AddColumn("联系人", "Liaison");
            AddColumn("电话", "Tel");
            AddColumn("地址", "Address", 200);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            // Creation time is formatted to the minute.
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            // Add, edit and delete each have their own authority key.
            Authorize("bd.owner.add", "bd.owner.edit", "bd.owner.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Owner>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new SearchOwnerRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeleteOwnerRequest { Ids = ids });
        }

        protected override bool Edit(Owner row)
        {
            // The dialog gets a clone, so the grid row is not edited directly; using disposes the
            // form after it closes.
            using (var frm = new frmOwner { Record = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
