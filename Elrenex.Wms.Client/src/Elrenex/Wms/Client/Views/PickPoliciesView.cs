/*
 * Lists pick policies in a paged grid, searched by name, with batch delete and editing in the
 * frmPickPolicy dialog. The constructor only declares columns. OnFirstLoad sets button access from
 * the pick-policy authority codes before the base first load runs, and the base class drives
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
    /// 拣货策略记录
    /// </summary>
    public class PickPoliciesView : ListViewBase<PickPolicy>
    {
        public PickPoliciesView()
        {
            AddColumn("名称", "Name", 160);
            AddColumn("等级", "Level", 60);
            AddColumn("订单数", "OrderQty", 80);
            AddColumn("品种数", "VarietyQty", 80);
            AddColumn("库位数", "LocationQty", 80);
            AddColumn("巷道数", "ChannelQty", 80);
            AddColumn("商品数量", "WareQty", 80);
            AddColumn("同一仓库", "SameWarehouse", 70);
            AddColumn("同一库区", "SameArea", 70);
            AddColumn("同一巷道", "SameChannel", 70);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority("plc.pick.search");
            Authorize("plc.pick.add", "plc.pick.edit", "plc.pick.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<PickPolicy>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The search box keyword filters on Name only, and the paging values pass through
            // unchanged.
            return await client.ExecuteAsync(new SearchPickPolicyRequest { Name = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeletePickPolicyRequest { Ids = ids });
        }

        protected override bool Edit(PickPolicy row)
        {
            // The dialog gets row?.Clone() rather than the grid row itself. For a new policy the
            // row is null, so Policy is null too. The dialog's IsChanged flag is returned after it
            // closes.
            using (var frm = new frmPickPolicy { Policy = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }
    }
}
