/*
 * Lists putaway records in a grid filtered by code, supplier and date, with their item lines, and
 * offers cancel and delete on them. SearchAsync and ItemsAsync feed the base bill and item grids.
 * Cancel goes through Act with a state predicate, and delete goes through DeleteSelected.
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
    /// 上架记录
    /// </summary>
    public class PutawaysView : InboundBillsViewBase<Putaway, PutwayItem>
    {
        public PutawaysView()
        {
            // Searching is gated by its authority code, but the cancel and delete buttons pass
            // none.
            SearchAuthority("in.putaways.search");
            // Cancel is allowed only at State 0 or 1. For example, a record at State 2 fails the
            // predicate and gets the warning text.
            AddButton("取消(&C)", () => Act("取消", x => x.State == 0 || x.State == 1, "请选择待审核或已审核的单据！", async (client, x) => await client.ExecuteAsync(new CancelEntryOrderRequest { Id = x.Id })));
            AddButton("删除(&D)", () => DeleteSelected(async (client, ids) => await client.ExecuteAsync(new BatchDeletePutwayRequest { Ids = ids })));

            AddBillColumn("单号", "Code", 140);
            AddBillColumn("状态", "State", 70);
            AddBillColumn("单据日期", "BillDate", 100, FormatType.DateTime, "yyyy-MM-dd");
            AddBillColumn("货主", "OwnerName");
            AddBillColumn("供应商", "CustomerName", 160);
            AddBillColumn("来源单号", "SourceCode", 140);
            AddBillColumn("数量", "Qty", 70);
            AddBillColumn("品项数", "VarietyQty", 70);
            AddBillColumn("备注", "Remark", 200);
            AddBillColumn("创建人", "CreatedName", 80);
            AddBillColumn("创建时间", "CreatedTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");

            AddItemColumn("序号", "Rowno", 50);
            AddItemColumn("商品编码", "WareCode");
            AddItemColumn("商品名称", "WareName", 160);
            AddItemColumn("规格", "WareSpec");
            AddItemColumn("厂家", "Manufacturer", 160);
            AddItemColumn("批号", "BatchNo");
            AddItemColumn("生产日期", "ProduceDate");
            AddItemColumn("有效期至", "ExpireDate");
            AddItemColumn("数量", "Qty", 80);
            AddItemColumn("单位", "UnitName", 60);
            AddItemColumn("库位", "LocationName");
            AddItemColumn("备注", "Remark", 160);
        }

        protected override async Task<WebPageResponse<Putaway>> SearchAsync(IWebClient client, int pageIndex, int pageSize)
        {
            // The filters Code, CustomerId, Start and End come from the base class and are read
            // when the search runs.
            return await client.ExecuteAsync(new SearchPutwayRequest { Code = Code, CustomerId = CustomerId, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<PutwayItem>> ItemsAsync(IWebClient client, Putaway bill)
        {
            var response = await client.ExecuteAsync(new QueryPutwayItemRequest { Id = bill.Id });
            // A failed query gives null rather than an empty list.
            return response.IsSuccess() ? response.Data : null;
        }
    }
}
