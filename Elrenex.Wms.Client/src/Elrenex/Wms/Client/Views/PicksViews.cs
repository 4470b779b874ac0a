/*
 * Lists pick orders in every state with their item lines, and offers cancel, forced completion and
 * tag reprinting, each with its own authority code. OnFirstLoad gates searching. Cancel and
 * reprint act on the focused order, while completion acts on every selected order. All three end
 * in Execute with a confirmation text and a request.
 */
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 拣货记录：拣货单及其明细，取消、强制完成、补打箱签。
    /// </summary>
    public class PicksViews : OutBillsViewBase<PickOrder>
    {
        public PicksViews()
        {
            StateNames[0] = "待拣货";
            StateNames[1] = "拣货中";
            StateNames[2] = "已拣货";
            StateNames[3] = "已复核";
            StateNames[9] = "已取消";
            AddColumn("拣货单号", "Code", 130);
            AddColumn("来源单号", "SourceCode", 130);
            AddColumn("客户", "CustomerName", 160);
            AddColumn("状态", "State", 70);
            AddColumn("拣货员", "PickerName");
            AddColumn("箱码", "BoxCode");
            AddColumn("数量", "Qty", 70);
            AddDateColumn("创建时间", "CreatedTime");
            AddWareColumns(gvItems);
            AddColumn(gvItems, "拣货数量", "PickQty", 70);
            AddColumn(gvItems, "货位", "LocationCode");

            AddButton("补打箱签(&P)", "out.picks.printtag", PrintTag);
            AddButton("完成(&O)", "out.picks.complete", Complete);
            AddButton("取消(&C)", "out.picks.cancel", Cancel);
        }

        protected override void OnFirstLoad()
        {
            Authorize("out.picks.search");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<PickOrder>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // Unlike the pick-task view, no state filter is added, so orders in all states are
            // returned.
            return await client.ExecuteAsync(new SearchPickOrderRequest { Code = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList> SearchItemsAsync(IWebClient client, PickOrder bill)
        {
            var response = await client.ExecuteAsync(new QueryPickOrderItemRequest { Id = bill.Id });
            return response.IsSuccess() ? (IList)response.Data : null;
        }

        private void Cancel()
        {
            var bill = FocusedBill("取消");
            if (bill == null)
            {
                return;
            }
            if (bill.State != 0 && bill.State != 1)
            {
                Warn("只能取消待拣货或拣货中的拣货单！");
                return;
            }
            Execute($"您确认要取消拣货单{bill.Code}吗？", async client => await client.ExecuteAsync(new CancelPickOrderRequest { Id = bill.Id }), "取消成功");
        }

        private void Complete()
        {
            var bills = SelectedBills("完成");
            if (bills.Count == 0)
            {
                return;
            }
            // One ineligible order blocks the whole batch. For example, with three orders selected
            // and one at State 2, the warning shows and nothing is sent.
            if (bills.Any(x => x.State != 0 && x.State != 1))
            {
                Warn("只能完成待拣货或拣货中的拣货单！");
                return;
            }
            // The Ids are projected from the captured bills list when the lambda runs inside
            // Execute.
            Execute($"您确认要强制完成选择的{bills.Count}张拣货单吗？", async client => await client.ExecuteAsync(new CompletePickOrderRequest { Ids = bills.Select(x => x.Id).ToList() }), "拣货完成");
        }

        private async void PrintTag()
        {
            var bill = FocusedBill("补打箱签");
            if (bill == null)
            {
                return;
            }
            // The items are fetched before the confirmation prompt because the tag request is
            // built from them. If the fetch fails, the method returns without any message.
            var client = this.GetService<IWebClient>();
            var items = await client.ExecuteAsync(new QueryPickOrderItemRequest { Id = bill.Id });
            if (!items.IsSuccess())
            {
                return;
            }
            // The lambda's own client c sends the request. items.Data from the earlier fetch feeds
            // PrintTags.Create.
            Execute($"您确认要补打拣货单{bill.Code}的箱签吗？", async c => await c.ExecuteAsync(PrintTags.Create(bill.Id, items.Data)), "箱签已生成");
        }
    }
}
