/*
 * Lists pick orders in states 0 (awaiting picking) and 1 (picking), paged through
 * OutBillsViewBase. Scheduling and allocation act on every selected pick order; allocation also
 * needs a picker chosen in the lookup, which is filled from the user list on first load. Release
 * acts only on the focused pick order and only if it already has a picker. Each action asks for
 * confirmation and sends its request through the base Execute.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 任务调度：待拣货的拣货单，调度给自动拣货人、分配给选定的拣货员，或释放拣货员。
    /// </summary>
    public class OutSchedulingView : OutBillsViewBase<PickOrder>
    {
        /// <summary>
        /// Shows user names but yields the user Id as its value.
        /// </summary>
        private readonly LookUpEdit leUser = new LookUpEdit { Size = new Size(120, 26) };

        public OutSchedulingView()
        {
            StateNames[0] = "待拣货";
            StateNames[1] = "拣货中";
            AddColumn("拣货单号", "Code", 130);
            AddColumn("来源单号", "SourceCode", 130);
            AddColumn("客户", "CustomerName", 160);
            AddColumn("状态", "State", 70);
            AddColumn("拣货员", "PickerName");
            AddColumn("数量", "Qty", 70);
            AddColumn("品种数", "VarietyQty", 70);
            AddDateColumn("创建时间", "CreatedTime");
            // The large splitter position gives almost all of the height to the pick order grid.
            splitContainer.SplitterPosition = 10000;

            leUser.Properties.DisplayMember = "Name";
            leUser.Properties.ValueMember = "Id";
            leUser.Properties.NullText = "请选择拣货员";
            AddButton("释放(&F)", "out.schedule", Free);
            AddButton("分配(&A)", "out.schedule", Allocate);
            buttons.Controls.Add(leUser);
            AddButton("调度(&D)", "out.schedule", Scheduling);
        }

        protected override async void OnFirstLoad()
        {
            Authorize("out.schedule");
            base.OnFirstLoad();
            // If the user query fails, the lookup stays empty, so Allocate can only warn.
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryUserRequest());
            if (response.IsSuccess())
            {
                leUser.Properties.DataSource = response.Data;
            }
        }

        protected override async Task<WebPageResponse<PickOrder>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            var request = new SearchPickOrderRequest { Code = keyword, PageIndex = pageIndex, PageSize = pageSize };
            request.States.Add(0);
            request.States.Add(1);
            return await client.ExecuteAsync(request);
        }

        private void Scheduling()
        {
            var bills = SelectedBills("调度");
            if (bills.Count > 0)
            {
                // Sends the ids of every selected pick order in one request.
                Execute($"您确认要调度选择的{bills.Count}张拣货单吗？", async client => await client.ExecuteAsync(new SchedulingPickOrderRequest { Ids = bills.Select(x => x.Id).ToList() }), "调度成功");
            }
        }

        private void Allocate()
        {
            // EditValue is null when no picker is chosen, and the empty check then catches it.
            var userId = leUser.EditValue as string;
            if (string.IsNullOrEmpty(userId))
            {
                Warn("请选择拣货员！");
                return;
            }
            var bills = SelectedBills("分配");
            if (bills.Count > 0)
            {
                // The confirmation names the picker by the lookup's display text, while the
                // request carries the user id.
                Execute($"您确认要把选择的{bills.Count}张拣货单分配给{leUser.Text}吗？", async client => await client.ExecuteAsync(new PickOrderAllocateRequest { Ids = bills.Select(x => x.Id).ToArray(), UserId = userId }), "分配成功");
            }
        }

        private void Free()
        {
            var bill = FocusedBill("释放");
            if (bill == null)
            {
                return;
            }
            // An empty PickerName means no picker is assigned, so there is nothing to release.
            if (string.IsNullOrEmpty(bill.PickerName))
            {
                Warn("拣货单尚未分配拣货员！");
                return;
            }
            Execute($"您确认要释放拣货单{bill.Code}吗？", async client => await client.ExecuteAsync(new PickOrderFreeRequest { Id = bill.Id }), "释放成功");
        }
    }
}
