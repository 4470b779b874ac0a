/*
 * Builds a replenishment bill from current stock. QuerySourceAsync fetches every stock balance,
 * and ToItem turns each chosen balance into a line whose Qty starts at the available amount.
 * CheckItem rejects lines outside 0 < Qty ≤ available. CreateAsync then sends the header fields
 * and the lines in a single request. The search box is hidden because the keyword is never used in
 * the query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 补货申请：从库存中选出要补货的批次和数量
    /// </summary>
    public class SplitOrderView : BillEntryViewBase<StockBalance, SplitOrderItem>
    {
        public SplitOrderView()
        {
            // QuerySourceAsync ignores the keyword, so a find box would have no effect.
            txtFind.Visible = false;
            AddStockColumns();
            AddColumn(gvItems, "货位", "LocationName");
            AddColumn(gvItems, "商品编码", "WareCode");
            AddColumn(gvItems, "商品名称", "WareName", 160);
            AddColumn(gvItems, "规格", "WareSpec");
            AddColumn(gvItems, "批号", "BatchNo");
            AddColumn(gvItems, "生产日期", "ProduceDate");
            AddColumn(gvItems, "有效期至", "ExpireDate");
            AddColumn(gvItems, "库存数量", "StockQty", 90);
            // Only Qty and Remark are editable (the trailing true). The other columns show values
            // copied from the stock row.
            AddColumn(gvItems, "补货数量", "Qty", 90, true);
            AddColumn(gvItems, "备注", "Remark", 160, true);
            // Saving depends on the user holding the save permission; all other buttons are left
            // as the base sets them.
            btnSave.Enabled = WmsAppliction.Current.HasAuthority("sto.split.savenew");
        }

        protected override async Task<IList<StockBalance>> QuerySourceAsync(IWebClient client, string keyword)
        {
            // No owner, warehouse or keyword filter is sent, so the whole stock balance list comes
            // back.
            var response = await client.ExecuteAsync(new QueryStockBalanceRequest());
            // On failure this returns null, not an empty list, and the base decides what that
            // means.
            return response.IsSuccess() ? response.Data : null;
        }

        protected override SplitOrderItem ToItem(StockBalance source, out string errorText)
        {
            errorText = null;
            // Fields with matching names come from the stock row. Quantity and remark are then set
            // below.
            var item = Copy<SplitOrderItem>(source);
            item.StockQty = source.Qty;
            // The default quantity is what is not already occupied. For example, stock 50 with 20
            // occupied gives StockQty 50 and Qty 30.
            item.Qty = source.Qty - source.OccupyQty;
            // The line starts with no remark, so any remark on the stock row is not carried over.
            item.Remark = null;
            return item;
        }

        protected override string CheckItem(SplitOrderItem item)
        {
            // Zero and negative quantities fail first, before the upper limit is checked.
            if (item.Qty <= 0)
            {
                return "补货数量必须大于0！";
            }
            // The upper limit is StockQty minus the line's OccupyQty. With 50 in stock and 20
            // occupied, 30 passes and 31 is rejected. Null means the line is accepted.
            return item.Qty > item.StockQty - item.OccupyQty ? "补货数量不能大于可用库存！" : null;
        }

        protected override async Task<WebResponse> CreateAsync(IWebClient client, IList<SplitOrderItem> items)
        {
            // Code, date and remark come from the base's header editors, and the checked lines are
            // sent as they stand.
            var request = new CreateSplitOrderRequest { Code = txtCode.Text, BillDate = deBillDate.DateTime, Remark = txtRemark.Text, Items = items };
            return await client.ExecuteAsync(request);
        }
    }
}
