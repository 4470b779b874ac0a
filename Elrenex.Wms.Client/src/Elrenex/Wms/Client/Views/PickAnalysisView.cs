/*
 * Lists outbound orders in state 0 (awaiting allocation) and state 1 (waved) that are not marked
 * failed, with each order's items. Split calculation sends the selected ids and shows the server's
 * result in the items grid. Generating pick orders, creating a wave and generating by policy each
 * ask for confirmation and go through the base Execute. Creating a wave refuses any selection that
 * contains an order not in state 0. Generating by policy sends only the chosen policy id, not the
 * selected orders. Pick policies are loaded into the lookup on first load.
 */
using System.Collections;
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
    /// 配货分析：待配货的出库单，计算整零拆分，按单或按策略生成拣货单，组成波次。
    /// </summary>
    public class PickAnalysisView : OutBillsViewBase<OutOrder>
    {
        /// <summary>
        /// Shows policy names but yields the policy Id.
        /// </summary>
        private readonly LookUpEdit lePolicy = new LookUpEdit { Size = new Size(120, 26) };

        public PickAnalysisView()
        {
            StateNames[0] = "待配货";
            StateNames[1] = "已组波";
            AddColumn("出库单号", "Code", 130);
            AddColumn("来源单号", "SourceCode", 130);
            AddColumn("单据日期", "BillDate", 100);
            AddColumn("货主", "OwnerName", 120);
            AddColumn("客户", "CustomerName", 160);
            AddColumn("状态", "State", 70);
            AddColumn("数量", "Qty", 70);
            AddColumn("品种数", "VarietyQty", 70);
            AddWareColumns(gvItems);
            AddColumn(gvItems, "箱码", "BoxCode");

            lePolicy.Properties.DisplayMember = "Name";
            lePolicy.Properties.ValueMember = "Id";
            lePolicy.Properties.NullText = "请选择拣货策略";
            AddButton("按策略拣货(&P)", "out.analy.bill", GenerateByPolicy);
            buttons.Controls.Add(lePolicy);
            AddButton("生成波次(&W)", "out.analy.wave", CreateWave);
            AddButton("按单拣货(&B)", "out.analy.bill", Generate);
            AddButton("拆分计算(&L)", "out.analy.split", CalcSplit);
        }

        protected override async void OnFirstLoad()
        {
            Authorize("out.analy.search");
            base.OnFirstLoad();
            // Every policy is loaded on one page; if the request fails, the lookup stays empty and
            // GenerateByPolicy warns.
            var response = await this.GetService<IWebClient>().ExecuteAsync(new SearchPickPolicyRequest { PageIndex = 1, PageSize = int.MaxValue });
            if (response.IsSuccess())
            {
                lePolicy.Properties.DataSource = response.Data;
            }
        }

        protected override async Task<WebPageResponse<OutOrder>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // Failed = false keeps orders flagged as failed out of the list.
            var request = new SearchOutOrderRequest { Code = keyword, Failed = false, PageIndex = pageIndex, PageSize = pageSize };
            request.States.Add(0);
            request.States.Add(1);
            return await client.ExecuteAsync(request);
        }

        protected override async Task<IList> SearchItemsAsync(IWebClient client, OutOrder bill)
        {
            var response = await client.ExecuteAsync(new QueryOutOrderItemRequest { Id = bill.Id });
            return response.IsSuccess() ? (IList)response.Data : null;
        }

        /// <summary>
        /// 拆分结果（整件、零件各一行）显示在明细表格中。
        /// </summary>
        private async void CalcSplit()
        {
            // An empty selection stops here, before any request.
            var bills = SelectedBills("拆分");
            if (bills.Count == 0)
            {
                return;
            }
            var response = await this.GetService<IWebClient>().ExecuteAsync(new CalcSplitOrderRequest { Ids = bills.Select(x => x.Id).ToList() });
            if (response.IsSuccess())
            {
                // The split result replaces the focused order's items in the lower grid.
                gcItems.DataSource = response.Data;
            }
            else
            {
                // On failure the server's message is shown and the grid is left as it was.
                Warn(response.Msg);
            }
        }

        private void Generate()
        {
            var bills = SelectedBills("生成拣货单");
            if (bills.Count > 0)
            {
                // One request covers all selected outbound orders.
                Execute($"您确认要为选择的{bills.Count}张出库单生成拣货单吗？", async client => await client.ExecuteAsync(new GeneratePickOrderRequest { Ids = bills.Select(x => x.Id).ToList() }), "拣货单已生成");
            }
        }

        private void CreateWave()
        {
            var bills = SelectedBills("组成波次");
            if (bills.Count == 0)
            {
                return;
            }
            // For example, three selected orders where one is in state 1 trigger the warning, and
            // nothing is sent.
            if (bills.Any(x => x.State != 0))
            {
                Warn("已组波的出库单不能再组成波次！");
                return;
            }
            Execute($"您确认要把选择的{bills.Count}张出库单组成波次吗？", async client => await client.ExecuteAsync(new CreateWaveOrderRequest { Ids = bills.Select(x => x.Id).ToList() }), "波次已生成");
        }

        private void GenerateByPolicy()
        {
            var policyId = lePolicy.EditValue as string;
            if (string.IsNullOrEmpty(policyId))
            {
                Warn("请选择拣货策略！");
                return;
            }
            // The request carries only the policy id; the orders selected in the grid are not
            // sent.
            Execute($"您确认要按策略{lePolicy.Text}生成拣货单吗？", async client => await client.ExecuteAsync(new GeneratePickOrderByPolicyRequest { Id = policyId }), "拣货单已生成");
        }
    }
}
