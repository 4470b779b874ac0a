/*
 * Builds a batch-adjust bill from one warehouse's stock. Choosing a warehouse loads its stock
 * balances into the source grid, and each picked row becomes a line that records the old batch,
 * production and expiry values. The user then types the new values and the quantity before saving.
 * The second constructor turns the same page into a read-only viewer that loads an existing bill's
 * lines on first load. Header checks, line checks and the create request all run through the entry
 * base class.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 批号调整：把仓库中一批库存的批号、生产日期、有效期至改为新的值。
    /// 从批号调整记录打开时只查看已有的单据。
    /// </summary>
    public class BatchAdjustView : BillEntryViewBase<StockBalance, BatchAdjustItem>
    {
        private readonly LookUpEdit leWarehouse = new LookUpEdit { Width = 160 };
        private readonly TextEdit txtReason = new TextEdit { Width = 200 };
        private readonly BatchAdjust batchAdjust;

        public BatchAdjustView()
        {
            // The keyword box is hidden because the stock query ignores the keyword; changing the
            // warehouse is what re-queries the source.
            txtFind.Visible = false;
            leWarehouse.Properties.DisplayMember = "Name";
            leWarehouse.Properties.ValueMember = "Id";
            leWarehouse.EditValueChanged += (s, e) => QuerySource();
            AddField("仓库", leWarehouse, "请选择仓库！");
            AddField("调整原因", txtReason, "请输入调整原因！");
            AddStockColumns();
            AddColumn(gvItems, "货位", "LocationName");
            AddColumn(gvItems, "商品编码", "WareCode");
            AddColumn(gvItems, "商品名称", "WareName", 160);
            AddColumn(gvItems, "规格", "WareSpec");
            AddColumn(gvItems, "原批号", "OldBatchNo");
            AddColumn(gvItems, "原生产日期", "OldProduceDate");
            AddColumn(gvItems, "原有效期至", "OldExpireDate");
            AddColumn(gvItems, "新批号", "BatchNo", 110, true);
            AddColumn(gvItems, "新生产日期", "ProduceDate", 110, true);
            AddColumn(gvItems, "新有效期至", "ExpireDate", 110, true);
            AddColumn(gvItems, "数量", "Qty", 90, true);
            // Saving needs its own authority; without it the button starts disabled, even though
            // lines can still be added.
            btnSave.Enabled = WmsAppliction.Current.HasAuthority("sto.batchadjust.savenew");
            LoadWarehouses();
        }

        public BatchAdjustView(BatchAdjust batchAdjust) : this()
        {
            this.batchAdjust = batchAdjust;
            txtCode.Text = batchAdjust.Code;
            deBillDate.EditValue = batchAdjust.BillDate;
            leWarehouse.EditValue = batchAdjust.WarehouseId;
            txtReason.Text = batchAdjust.Reason;
            txtRemark.Text = batchAdjust.Remark;
            // Every header editor, the source panel, the line buttons and grid editing are
            // switched off, so the loaded bill cannot be changed from this page.
            foreach (var editor in new BaseEdit[] { txtCode, deBillDate, leWarehouse, txtReason, txtRemark })
            {
                editor.Enabled = false;
            }
            panelSource.Visible = false;
            itemButtons.Visible = false;
            gvItems.OptionsBehavior.Editable = false;
        }

        protected override async void OnFirstLoad()
        {
            base.OnFirstLoad();
            if (batchAdjust != null)
            {
                // Runs after the base has already queried stock for the stored warehouse. A failed
                // response leaves the line grid empty without a message.
                var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryBatchAdjustItemRequest { Id = batchAdjust.Id });
                if (response.IsSuccess())
                {
                    foreach (var item in response.Data)
                    {
                        Items.Add(item);
                    }
                }
            }
        }

        private async void LoadWarehouses()
        {
            // Started from the constructor without waiting. On failure the lookup gets no data
            // source, so no warehouse can be picked.
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryWarehouseRequest());
            if (response.IsSuccess())
            {
                leWarehouse.Properties.DataSource = response.Data;
            }
        }

        /// <summary>
        /// 所选仓库的库存
        /// </summary>
        protected override async Task<IList<StockBalance>> QuerySourceAsync(IWebClient client, string keyword)
        {
            // Returning null makes QuerySource leave the source grid empty until a warehouse is
            // chosen.
            if (leWarehouse.EditValue == null)
            {
                return null;
            }
            var response = await client.ExecuteAsync(new QueryStockBalanceRequest { WarehouseId = (string)leWarehouse.EditValue });
            return response.IsSuccess() ? response.Data : null;
        }

        protected override BatchAdjustItem ToItem(StockBalance source, out string errorText)
        {
            errorText = null;
            // Copy fills every same-named, same-typed property except Id, so the new batch fields
            // start equal to the stock's current values. CheckItem then rejects the line until one
            // of them is changed. errorText is never set, so every stock row can be added.
            var item = Copy<BatchAdjustItem>(source);
            item.OldBatchNo = source.BatchNo;
            item.OldProduceDate = source.ProduceDate;
            item.OldExpireDate = source.ExpireDate;
            item.OldSterilizationBatchNo = source.SterilizationBatchNo;
            return item;
        }

        protected override string CheckItem(BatchAdjustItem item)
        {
            // The first failing check wins, in this order: a blank new batch number, then no
            // change in any of the three values, then a quantity that is not positive. A changed
            // expiry date on its own is enough to pass.
            if (string.IsNullOrWhiteSpace(item.BatchNo))
            {
                return "请输入新批号！";
            }
            if (item.BatchNo == item.OldBatchNo && item.ProduceDate == item.OldProduceDate && item.ExpireDate == item.OldExpireDate)
            {
                return "批号、生产日期、有效期至均未调整！";
            }
            return item.Qty > 0 ? null : "数量必须大于0！";
        }

        protected override async Task<WebResponse> CreateAsync(IWebClient client, IList<BatchAdjustItem> items)
        {
            // ClientId is the logged-in user's Id, or null when no user is set.
            var request = new CreateBatchAdjustRequest
            {
                Code = txtCode.Text,
                BillDate = deBillDate.DateTime,
                WarehouseId = (string)leWarehouse.EditValue,
                Reason = txtReason.Text,
                ClientId = WmsAppliction.Current.User?.Id,
                Remark = txtRemark.Text,
                Items = items,
            };
            return await client.ExecuteAsync(request);
        }
    }
}
