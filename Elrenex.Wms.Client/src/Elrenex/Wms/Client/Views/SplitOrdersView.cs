/*
 * Pages through replenishment bills by code and date range. It shows the lines of the selected
 * bill and offers state-driven actions. The States map turns the numeric states 0, 1, 2 and 9 into
 * text. Each AddAction pairs a test on State with warning text and a request built from the bill's
 * Id. Generate-task and cancel apply to new bills (state 0), and complete applies to bills whose
 * tasks have been generated (state 1).
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 补货记录
    /// </summary>
    public class SplitOrdersView : OrdersViewBase<SplitOrder, SplitOrderItem>
    {
        public SplitOrdersView()
        {
            // State codes are not consecutive: 9 means cancelled, and 3 to 8 have no text here.
            States[0] = "新建";
            States[1] = "已生成任务";
            States[2] = "已完成";
            States[9] = "已取消";
            AddColumn(gvBills, "单据编号", "Code", 137);
            AddColumn(gvBills, "单据日期", "BillDate", 114, DevExpress.Utils.FormatType.DateTime, "d");
            AddColumn(gvBills, "状态", "State", 91);
            AddColumn(gvBills, "数量", "Qty", 90);
            AddColumn(gvBills, "下架数量", "PullQty", 90);
            AddColumn(gvBills, "上架数量", "PutawayQty", 90);
            AddColumn(gvBills, "创建人", "CreatedName");
            AddColumn(gvBills, "创建时间", "CreatedTime", 137, DevExpress.Utils.FormatType.DateTime, "f");
            AddColumn(gvBills, "备注", "Remark", 200);
            // The base's standard item columns come first, then the pull and put-away locations
            // and quantities specific to replenishment.
            AddItemColumns();
            AddColumn(gvItems, "下架货位", "LocationName");
            AddColumn(gvItems, "上架货位", "PutawayLocationName");
            AddColumn(gvItems, "下架数量", "PullQty", 90);
            AddColumn(gvItems, "上架数量", "PutawayQty", 90);
            // Searching needs its own permission; the actions are set up separately below.
            btnSearch.Enabled = WmsAppliction.Current.HasAuthority("sto.splits.search");
            // Generating tasks is allowed only while State is 0. The shown text is the warning for
            // rows in any other state.
            AddAction("生成任务(&T)", "生成任务", null, x => x.State == 0, "请选择新建的单据！",
                (client, x) => client.ExecuteAsync(new SplitOrderCreateTaskRequest { Id = x.Id }));
            // Completing needs State 1, so a bill has to have had tasks generated before it can be
            // completed.
            AddAction("完成(&P)", "完成", null, x => x.State == 1, "请选择已生成任务的单据！",
                (client, x) => client.ExecuteAsync(new SplitOrderCompleteRequest { Id = x.Id }));
            // Cancelling also needs State 0, and it is the one action here given a permission
            // code. The other two pass null.
            AddAction("取消(&C)", "取消", "sto.splits.cancel", x => x.State == 0, "请选择新建的单据！",
                (client, x) => client.ExecuteAsync(new CancelSplitOrderRequest { Id = x.Id }));
        }

        protected override async Task<WebPageResponse<SplitOrder>> SearchAsync(IWebClient client, string keyword, DateTime? start, DateTime? end, int pageIndex, int pageSize)
        {
            // The search keyword is sent as the bill code, together with the optional date range
            // and the paging values.
            return await client.ExecuteAsync(new SearchSplitOrderRequest { Code = keyword, Start = start, End = end, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<SplitOrderItem>> ItemsAsync(IWebClient client, SplitOrder bill)
        {
            // Lines are fetched by the bill's Id. A failed request yields null instead of an empty
            // list.
            var response = await client.ExecuteAsync(new QuerySplitOrderItemRequest { BillId = bill.Id });
            return response.IsSuccess() ? response.Data : null;
        }
    }
}
