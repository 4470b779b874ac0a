/*
 * Check records list: it searches check bills by code, customer and date range with no state
 * filter and loads a bill's items through a separate item query. It adds cancel and delete buttons
 * to the toolbar. Cancel is limited to bills in state 0 or 1. The static column setup is shared
 * with the second acceptance view, so both screens show the same bill and item fields.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.Utils;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 验收记录（主菜单）/ 质检记录（验收登记的历史按钮）
    /// </summary>
    public class ChecksView : InboundBillsViewBase<Check, CheckItem>
    {
        public ChecksView()
        {
            SearchAuthority("in.checks.search");
            // Act receives a test on the chosen bill, the message paired with bills that fail that
            // test, and the server call to make. Only states 0 and 1 pass the test, so a bill in
            // any other state is not sent. Cancel is tied to the in.checks.cancel authority key.
            AddButton("取消(&C)", () => Act("取消", x => x.State == 0 || x.State == 1, "请选择待审核或已审核的单据！", async (client, x) => await client.ExecuteAsync(new CancelCheckOrderRequest { Id = x.Id })), "in.checks.cancel");
            // Unlike cancel, delete is given no authority key. The lambda receives the selected
            // ids and sends them all in one batch request.
            AddButton("删除(&D)", () => DeleteSelected(async (client, ids) => await client.ExecuteAsync(new BatchDeleteCheckRequest { Ids = ids })));

            AddCheckColumns(this);
        }

        protected override async Task<WebPageResponse<Check>> SearchAsync(IWebClient client, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new SearchCheckRequest { Code = Code, CustomerId = CustomerId, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<CheckItem>> ItemsAsync(IWebClient client, Check bill)
        {
            var response = await client.ExecuteAsync(new QueryCheckItemRequest { BillId = bill.Id });
            // Here the response's Data is the item list itself; a failed request returns null.
            return response.IsSuccess() ? response.Data : null;
        }

        /// <summary>
        /// 验收单与验收明细的列（验收记录与二次验收共用）
        /// </summary>
        internal static void AddCheckColumns(InboundBillsViewBase<Check, CheckItem> view)
        {
            // Bill columns go to the upper grid and item columns to the lower one. The second
            // acceptance view depends on the CheckQty and Remark item columns added here, because
            // those are the ones it leaves editable.
            view.AddBillColumn("单号", "Code", 140);
            view.AddBillColumn("状态", "State", 70);
            view.AddBillColumn("单据日期", "BillDate", 100, FormatType.DateTime, "yyyy-MM-dd");
            view.AddBillColumn("供应商", "CustomerName", 160);
            view.AddBillColumn("来源单号", "SourceCode", 140);
            view.AddBillColumn("验收人", "CheckName1", 80);
            view.AddBillColumn("验收时间", "CheckTime1", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");
            view.AddBillColumn("二次验收人", "CheckName2", 80);
            view.AddBillColumn("二次验收时间", "CheckTime2", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");
            view.AddBillColumn("备注", "Remark", 200);
            view.AddBillColumn("创建人", "CreatedName", 80);
            view.AddBillColumn("创建时间", "CreatedTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");

            // Captions and field names are listed in display order. Columns without a width
            // argument fall back to the base default.
            view.AddItemColumn("序号", "Rowno", 50);
            view.AddItemColumn("商品编码", "WareCode");
            view.AddItemColumn("商品名称", "WareName", 160);
            view.AddItemColumn("规格", "WareSpec");
            view.AddItemColumn("厂家", "Manufacturer", 160);
            view.AddItemColumn("批号", "BatchNo");
            view.AddItemColumn("生产日期", "ProduceDate");
            view.AddItemColumn("有效期至", "ExpireDate");
            view.AddItemColumn("数量", "Qty", 80);
            view.AddItemColumn("验收数量", "CheckQty", 80);
            view.AddItemColumn("抽样数量", "SampleQty", 80);
            view.AddItemColumn("单位", "UnitName", 60);
            view.AddItemColumn("问题描述", "Reason", 120);
            view.AddItemColumn("备注", "Remark", 160);
        }
    }
}
