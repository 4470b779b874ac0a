/*
 * Goods edit form. The constructor registers every text, lookup, numeric, check and memo field
 * with EditFormBase. LoadAsync swaps a listed item for its full server record before editing.
 * SaveAsync sends a create request when the Id is empty and an update request otherwise, copying
 * the same set of fields in both.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 商品
    /// </summary>
    public class frmWare : EditFormBase<Ware>
    {
        public frmWare() : base("商品", 2)
        {
            AddText("编码", "Code", true);
            AddText("名称", "Name", true, 100);
            AddText("简称", "ShortName", false, 100);
            AddText("助记码", "Mnemocode");
            AddText("规格", "Spec", false, 100);
            AddText("生产厂家", "Manufacturer", false, 100);
            AddText("批准文号", "ApprovalNumber", false, 100);
            AddText("产地", "Provenance", false, 100);
            AddText("条码", "BarCode");
            AddText("追溯码", "TraceCode");
            // Each lookup gets a delegate that runs its query through the client it is handed and
            // yields the response Data as the option list.
            AddLookUp("商品分类", "WareClassId", async client => (await client.ExecuteAsync(new QueryWareClassRequest())).Data);
            AddLookUp("剂型", "DosageformId", async client => (await client.ExecuteAsync(new QueryDosageformRequest())).Data);
            AddLookUp("储存条件", "StorageId", async client => (await client.ExecuteAsync(new QueryStorageRequest())).Data);
            AddLookUp("养护类型", "MaintainId", async client => (await client.ExecuteAsync(new MaintainQueryRequest())).Data);
            AddLookUp("近效期", "NearExpiryId", async client => (await client.ExecuteAsync(new NearExpiryQueryRequest())).Data);
            AddLookUp("存放位置", "PositionId", async client => (await client.ExecuteAsync(new PositionQueryRequest())).Data);
            AddLookUp("单位", "UnitId", async client => (await client.ExecuteAsync(new QueryUnitRequest())).Data, true);
            // Unit and package unit take their options from the same unit query.
            AddLookUp("包装单位", "PackageUnitId", async client => (await client.ExecuteAsync(new QueryUnitRequest())).Data);
            AddSpin("包装数量", "PackageQty");
            AddSpin("有效期(月)", "ExpireMonth");
            AddSpin("重量", "Weight");
            AddSpin("体积", "Volume");
            AddCheck("冷链商品", "IsCold");
            AddCheck("双人复核", "DoubleCheck");
            AddCheck("扫码出入库", "IsScan");
            AddMemo("备注", "Remark");
        }

        /// <summary>
        /// 修改时读取商品的全部资料
        /// </summary>
        protected override async Task<Ware> LoadAsync(IWebClient client, Ware ware)
        {
            // A null item, or one with no Id (a new record), is returned unchanged without calling
            // the server.
            if (string.IsNullOrEmpty(ware?.Id))
            {
                return ware;
            }
            var response = await client.ExecuteAsync(new GetWareRequest { Id = ware.Id });
            // On success the server copy replaces the passed item, so fields missing from a list
            // row are filled in.
            if (response.IsSuccess())
            {
                return response.Data;
            }
            // On failure the error is shown and the passed-in item is returned, so editing goes on
            // with whatever data it already had.
            alertControl.ShowError(this, "提示", response.Msg);
            return ware;
        }

        protected override async Task<WebResponse> SaveAsync(IWebClient client, Ware ware)
        {
            if (string.IsNullOrEmpty(ware.Id))
            {
                // Create carries every field except Id. Abc, ExpireDateFormat and
                // ProduceDateFormat have no control on this form, so their values pass through
                // from the item as loaded.
                return await client.ExecuteAsync(new WareCreateRequest
                {
                    Name = ware.Name,
                    Code = ware.Code,
                    ShortName = ware.ShortName,
                    StorageId = ware.StorageId,
                    ApprovalNumber = ware.ApprovalNumber,
                    Provenance = ware.Provenance,
                    WareClassId = ware.WareClassId,
                    DosageformId = ware.DosageformId,
                    Manufacturer = ware.Manufacturer,
                    BarCode = ware.BarCode,
                    Mnemocode = ware.Mnemocode,
                    Spec = ware.Spec,
                    DoubleCheck = ware.DoubleCheck,
                    UnitId = ware.UnitId,
                    MaintainId = ware.MaintainId,
                    PackageQty = ware.PackageQty,
                    PackageUnitId = ware.PackageUnitId,
                    Abc = ware.Abc,
                    NearExpiryId = ware.NearExpiryId,
                    PositionId = ware.PositionId,
                    Volume = ware.Volume,
                    Weight = ware.Weight,
                    IsCold = ware.IsCold,
                    IsScan = ware.IsScan,
                    TraceCode = ware.TraceCode,
                    Remark = ware.Remark,
                    ExpireDateFormat = ware.ExpireDateFormat,
                    ProduceDateFormat = ware.ProduceDateFormat,
                    ExpireMonth = ware.ExpireMonth
                });
            }
            // Update sends Id plus the same 29 fields as create, in a different order. A new field
            // has to be added to both requests.
            return await client.ExecuteAsync(new WareUpdateRequest
            {
                Id = ware.Id,
                Name = ware.Name,
                Code = ware.Code,
                ShortName = ware.ShortName,
                StorageId = ware.StorageId,
                ApprovalNumber = ware.ApprovalNumber,
                Provenance = ware.Provenance,
                WareClassId = ware.WareClassId,
                DosageformId = ware.DosageformId,
                Manufacturer = ware.Manufacturer,
                BarCode = ware.BarCode,
                Mnemocode = ware.Mnemocode,
                Spec = ware.Spec,
                DoubleCheck = ware.DoubleCheck,
                UnitId = ware.UnitId,
                MaintainId = ware.MaintainId,
                PackageQty = ware.PackageQty,
                PackageUnitId = ware.PackageUnitId,
                Abc = ware.Abc,
                PositionId = ware.PositionId,
                NearExpiryId = ware.NearExpiryId,
                Volume = ware.Volume,
                Weight = ware.Weight,
                IsCold = ware.IsCold,
                IsScan = ware.IsScan,
                TraceCode = ware.TraceCode,
                ExpireDateFormat = ware.ExpireDateFormat,
                ProduceDateFormat = ware.ProduceDateFormat,
                ExpireMonth = ware.ExpireMonth,
                Remark = ware.Remark
            });
        }
    }
}
