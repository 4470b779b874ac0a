/*
 * Lists putaway policies in a paged grid, searched by name, with batch delete and editing in
 * frmPutawayPolicy. OnFirstLoad enables refresh from the putaway search authority and passes the
 * add, edit and delete codes to Authorize before the base first load runs. The base class drives
 * SearchAsync, DeleteAsync and Edit.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 上架策略记录
    /// </summary>
    public class PutawayPoliciesView : ListViewBase<PutawayPolicy>
    {
        public PutawayPoliciesView()
        {
            AddColumn("名称", "Name", 160);
            AddColumn("类型", "Type", 60);
            AddColumn("等级", "Level", 60);
            AddColumn("库区", "AreaName");
            AddColumn("储存条件", "StorageName");
            AddColumn("商品分类", "WareClassName");
            AddColumn("剂型", "DosageformName");
            AddColumn("存放位置", "PositionName");
            AddColumn("备注", "Remark", 200);
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority("plc.putaway.search");
            Authorize("plc.putaway.add", "plc.putaway.edit", "plc.putaway.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<PutawayPolicy>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword filters on Name only.
            return await client.ExecuteAsync(new SearchPutawayPolicyRequest { Name = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeletePutawayPolicyRequest { Ids = ids });
        }

        protected override bool Edit(PutawayPolicy row)
        {
            // The dialog is given row?.Clone(), so for a new policy Policy is null. The result is
            // the dialog's IsChanged flag after it closes.
            using (var frm = new frmPutawayPolicy { Policy = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
