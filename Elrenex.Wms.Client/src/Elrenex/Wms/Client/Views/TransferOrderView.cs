/*
 * Builds a location transfer bill. Stock balances are loaded as the source list, each chosen
 * balance becomes a transfer line to the target location picked in the lookup, and CheckItem
 * validates quantities before CreateAsync sends the lines with the header. The location lookup is
 * filled once, at construction. Until it has loaded and a location has been chosen, ToItem refuses
 * every row.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 货位转移：从库存中选出批次，转到目标货位
    /// </summary>
    public class TransferOrderView : BillEntryViewBase<StockBalance, TransferOrderItem>
    {
        /// <summary>
        /// Target-location chooser placed in the source toolbar. It is bound to Location rows, and
        /// its ValueMember is Id.
        /// </summary>
        private readonly LookUpEdit leLocation = new LookUpEdit { Width = 180 };

        public TransferOrderView()
        {
            // The find box is hidden, and QuerySourceAsync sends no keyword.
            txtFind.Visible = false;
            leLocation.Properties.DisplayMember = "Name";
            leLocation.Properties.ValueMember = "Id";
            sourceButtons.Controls.Add(new LabelControl { Text = "目标货位", Margin = new Padding(8, 7, 2, 0) });
            sourceButtons.Controls.Add(leLocation);
            AddStockColumns();
            AddColumn(gvItems, "原货位", "LocationName");
            AddColumn(gvItems, "目标货位", "PutawayLocationName");
            AddColumn(gvItems, "商品编码", "WareCode");
            AddColumn(gvItems, "商品名称", "WareName", 160);
            AddColumn(gvItems, "规格", "WareSpec");
            AddColumn(gvItems, "批号", "BatchNo");
            AddColumn(gvItems, "生产日期", "ProduceDate");
            AddColumn(gvItems, "有效期至", "ExpireDate");
            AddColumn(gvItems, "库存数量", "StockQty", 90);
            AddColumn(gvItems, "转移数量", "Qty", 90, true);
            btnSave.Enabled = WmsAppliction.Current.HasAuthority("sto.transfer.savenew");
            // Started without being awaited. If the request fails, the lookup stays empty.
            LoadLocations();
        }

        private async void LoadLocations()
        {
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryLocationRequest());
            if (response.IsSuccess())
            {
                leLocation.Properties.DataSource = response.Data;
            }
        }

        protected override async Task<IList<StockBalance>> QuerySourceAsync(IWebClient client, string keyword)
        {
            var response = await client.ExecuteAsync(new QueryStockBalanceRequest());
            // Returns null on failure, not an empty list.
            return response.IsSuccess() ? response.Data : null;
        }

        /// <summary>
        /// 明细转到所选的目标货位
        /// </summary>
        protected override TransferOrderItem ToItem(StockBalance source, out string errorText)
        {
            errorText = null;
            // GetSelectedDataRow yields the Location behind the chosen value. If none is chosen,
            // this row is refused with a message.
            if (!(leLocation.GetSelectedDataRow() is Location location))
            {
                errorText = "请选择目标货位！";
                return null;
            }
            // Moving stock to its own location is rejected before any line is built.
            if (location.Id == source.LocationId)
            {
                errorText = "目标货位不能与原货位相同！";
                return null;
            }
            var item = Copy<TransferOrderItem>(source);
            // StockQty records the balance quantity, and Qty defaults to the available part: a
            // balance of 50 with 20 occupied gives 30.
            item.StockQty = source.Qty;
            item.Qty = source.Qty - source.OccupyQty;
            // The target id, code and name are all taken from the chosen Location.
            item.PutawayLocationId = location.Id;
            item.PutawayLocationCode = location.Code;
            item.PutawayLocationName = location.Name;
            return item;
        }

        protected override string CheckItem(TransferOrderItem item)
        {
            if (item.Qty <= 0)
            {
                return "转移数量必须大于0！";
            }
            // Available stock is StockQty minus OccupyQty. For stock 50 with 20 occupied,
            // quantities from above 0 up to 30 pass, while 0 and 31 are refused.
            return item.Qty > item.StockQty - item.OccupyQty ? "转移数量不能大于可用库存！" : null;
        }

        protected override async Task<WebResponse> CreateAsync(IWebClient client, IList<TransferOrderItem> items)
        {
            // The bill date is read from deBillDate.DateTime, not from EditValue.
            var request = new CreateTransferOrderRequest { Code = txtCode.Text, BillDate = deBillDate.DateTime, Remark = txtRemark.Text, Items = items };
            return await client.ExecuteAsync(request);
        }
    }
}
