/*
 * Shows pick orders that are waiting to be picked or being picked, with their item lines. It
 * offers three actions on the focused order: a whole-piece task, a part task into a chosen tote,
 * and completion. Each action checks the order's Type and State on the client, then passes a
 * confirmation text, a request and a success message to Execute. The tote list in leContainer is
 * filled once on first load and read when a part task is created.
 */
using System.Collections;
using System.Drawing;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 拣货单：待拣货的拣货单及其明细，生成整件或零件（装入周转箱）拣货任务，拣货完成。
    /// </summary>
    public class PickView : OutBillsViewBase<PickOrder>
    {
        /// <summary>
        /// Tote picker that sits in the button panel. Its value is a container Id and its text is
        /// the container Code.
        /// </summary>
        private readonly LookUpEdit leContainer = new LookUpEdit { Size = new Size(120, 26) };

        public PickView()
        {
            StateNames[0] = "待拣货";
            StateNames[1] = "拣货中";
            AddColumn("拣货单号", "Code", 130);
            AddColumn("来源单号", "SourceCode", 130);
            AddColumn("客户", "CustomerName", 160);
            AddColumn("类型", "Type", 60);
            AddColumn("状态", "State", 70);
            AddColumn("拣货员", "PickerName");
            AddColumn("箱码", "BoxCode");
            AddColumn("数量", "Qty", 70);
            gvBills.CustomColumnDisplayText += (s, e) =>
            {
                // Type 1 shows as whole-piece and Type 2 as part. Any other value, or a value that
                // is not an int, keeps the default text.
                if (e.Column.FieldName == "Type" && e.Value is int type)
                {
                    e.DisplayText = type == 1 ? "整件" : type == 2 ? "零件" : e.DisplayText;
                }
            };
            AddWareColumns(gvItems);
            AddColumn(gvItems, "拣货数量", "PickQty", 70);
            AddColumn(gvItems, "货位", "LocationCode");

            leContainer.Properties.DisplayMember = "Code";
            leContainer.Properties.ValueMember = "Id";
            leContainer.Properties.NullText = "请选择周转箱";
            // No authority code is passed for these three buttons. The tote picker is added to the
            // panel after the part-task button and before the whole-task button.
            AddButton("拣货完成(&O)", null, Complete);
            AddButton("零件任务(&P)", null, CreatePartTask);
            buttons.Controls.Add(leContainer);
            AddButton("整件任务(&W)", null, CreateWholeTask);
        }

        protected override async void OnFirstLoad()
        {
            base.OnFirstLoad();
            // This runs after base.OnFirstLoad and queries containers with State 0. If the query
            // fails, DataSource stays unset and the picker has no choices.
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryContainerRequest { State = 0 });
            if (response.IsSuccess())
            {
                leContainer.Properties.DataSource = response.Data;
            }
        }

        protected override async Task<WebPageResponse<PickOrder>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            var request = new SearchPickOrderRequest { Code = keyword, PageIndex = pageIndex, PageSize = pageSize };
            // Only states 0 and 1 are requested, matching the two StateNames set in the
            // constructor.
            request.States.Add(0);
            request.States.Add(1);
            return await client.ExecuteAsync(request);
        }

        protected override async Task<IList> SearchItemsAsync(IWebClient client, PickOrder bill)
        {
            var response = await client.ExecuteAsync(new QueryPickOrderItemRequest { Id = bill.Id });
            // A failed query yields null rather than an empty list.
            return response.IsSuccess() ? (IList)response.Data : null;
        }

        private void CreateWholeTask()
        {
            var bill = FocusedBill("拣货");
            if (bill == null)
            {
                return;
            }
            // A whole-piece task needs Type 1 and State 0. For example, a part order (Type 2), or
            // any order already at State 1, gets the warning and no request is sent.
            if (bill.Type != 1 || bill.State != 0)
            {
                Warn("请选择待拣货的整件拣货单！");
                return;
            }
            Execute($"您确认要生成拣货单{bill.Code}的整件拣货任务吗？", async client => await client.ExecuteAsync(new PickOrderCreateWholeTaskRequest { Id = bill.Id }), "整件拣货任务已生成");
        }

        private void CreatePartTask()
        {
            var bill = FocusedBill("拣货");
            if (bill == null)
            {
                return;
            }
            if (bill.Type != 2 || bill.State != 0)
            {
                Warn("请选择待拣货的零件拣货单！");
                return;
            }
            // EditValue is read as a string id. If it is null or empty, meaning no tote was
            // chosen, the method stops here.
            var containerId = leContainer.EditValue as string;
            if (string.IsNullOrEmpty(containerId))
            {
                Warn("请选择周转箱！");
                return;
            }
            Execute($"您确认要把拣货单{bill.Code}拣入周转箱{leContainer.Text}吗？", async client => await client.ExecuteAsync(new PickOrderCreatePartTaskRequest { Id = bill.Id, ContainerId = containerId }), "零件拣货任务已生成");
        }

        private void Complete()
        {
            var bill = FocusedBill("完成");
            if (bill == null)
            {
                return;
            }
            // Only State 1 orders can be completed. A State 0 order is told to generate a task
            // first.
            if (bill.State != 1)
            {
                Warn("请先生成拣货任务！");
                return;
            }
            var request = new CompletePickOrderRequest();
            request.Ids.Add(bill.Id);
            Execute($"您确认拣货单{bill.Code}已拣货完成吗？", async client => await client.ExecuteAsync(request), "拣货完成");
        }
    }
}
