/*
 * Enters opening stock. The user picks an owner, searches wares by code, turns chosen wares into
 * entry lines, fills in batch, dates and quantity, and saves. The overrides supply the base entry
 * view with wares for the source grid, a line built from a ware, a per-line check and the save
 * request. CreateAsync stamps the chosen owner on every line and sends one create request with the
 * bill header fields.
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
    /// 库存初装：货主的商品、批号和数量
    /// </summary>
    public class StockEntryView : BillEntryViewBase<Ware, StockEntryItem>
    {
        /// <summary>
        /// Owner picker; its Id value becomes the owner of the bill and of every saved line.
        /// </summary>
        private readonly LookUpEdit leOwner = new LookUpEdit { Width = 180 };

        public StockEntryView()
        {
            leOwner.Properties.DisplayMember = "Name";
            leOwner.Properties.ValueMember = "Id";
            AddField("货主", leOwner, "请选择货主！");
            AddColumn(gvSource, "商品编码", "Code");
            AddColumn(gvSource, "商品名称", "Name", 160);
            AddColumn(gvSource, "规格", "Spec");
            AddColumn(gvSource, "生产厂家", "Manufacturer", 160);
            AddColumn(gvSource, "批准文号", "ApprovalNumber", 140);
            AddColumn(gvSource, "单位", "UnitName", 70);
            AddColumn(gvItems, "商品编码", "WareCode");
            AddColumn(gvItems, "商品名称", "WareName", 160);
            AddColumn(gvItems, "规格", "WareSpec");
            AddColumn(gvItems, "生产厂家", "Manufacturer", 160);
            AddColumn(gvItems, "批号", "BatchNo", 110, true);
            AddColumn(gvItems, "生产日期", "ProduceDate", 110, true);
            AddColumn(gvItems, "有效期至", "ExpireDate", 110, true);
            AddColumn(gvItems, "数量", "Qty", 90, true);
            // Saving needs sto.inventry.savenew.
            btnSave.Enabled = WmsAppliction.Current.HasAuthority("sto.inventry.savenew");
            // Owners load without being awaited; on failure the lookup stays empty and no message
            // is shown.
            LoadOwners();
        }

        private async void LoadOwners()
        {
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryOwnerRequest());
            if (response.IsSuccess())
            {
                leOwner.Properties.DataSource = response.Data;
            }
        }

        /// <summary>
        /// 商品，按编码查询
        /// </summary>
        protected override async Task<IList<Ware>> QuerySourceAsync(IWebClient client, string keyword)
        {
            // An empty keyword is sent as null rather than as an empty code.
            var response = await client.ExecuteAsync(new QueryWareRequest { Code = string.IsNullOrEmpty(keyword) ? null : keyword });
            // Gives null on failure instead of reporting the error.
            return response.IsSuccess() ? response.Data : null;
        }

        protected override StockEntryItem ToItem(Ware source, out string errorText)
        {
            errorText = null;
            // Copy brings over same-named fields. The ware fields are then set by hand, because
            // Ware names them Code, Name and Spec while the line uses WareCode, WareName and
            // WareSpec, and the category fields take the ware's display names.
            var item = Copy<StockEntryItem>(source);
            item.WareId = source.Id;
            item.WareCode = source.Code;
            item.WareName = source.Name;
            item.WareSpec = source.Spec;
            item.Dosageform = source.DosageformName;
            item.WareClass = source.WareClassName;
            item.Storage = source.StorageName;
            item.PackageUnit = source.PackageUnitName;
            // Every line created here is marked qualified.
            item.Qualified = true;
            return item;
        }

        protected override string CheckItem(StockEntryItem item)
        {
            // A blank or whitespace batch is checked first, so a line with both a missing batch
            // and a bad quantity reports the batch.
            if (string.IsNullOrWhiteSpace(item.BatchNo))
            {
                return "请输入批号！";
            }
            // Zero or a negative quantity is rejected; for example 0 gives the message and 1
            // passes.
            return item.Qty > 0 ? null : "数量必须大于0！";
        }

        protected override async Task<WebResponse> CreateAsync(IWebClient client, IList<StockEntryItem> items)
        {
            // The cast accepts null but throws for a non-string value. The same owner Id goes on
            // each line and on the header.
            var ownerId = (string)leOwner.EditValue;
            foreach (var item in items)
            {
                item.OwnerId = ownerId;
            }
            // ClientId is the logged-in user's Id, or null when there is no current user. Code and
            // Remark are sent as typed.
            var request = new StockEntryCreateRequest
            {
                Code = txtCode.Text,
                BillDate = deBillDate.DateTime,
                OwnerId = ownerId,
                ClientId = WmsAppliction.Current.User?.Id,
                Remark = txtRemark.Text,
                Items = items,
            };
            return await client.ExecuteAsync(request);
        }
    }
}
