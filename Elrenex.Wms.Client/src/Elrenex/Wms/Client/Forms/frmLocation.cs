/*
 * Edits a single location. The constructor adds editors bound by property name, with the warehouse
 * and area lookups filled by running query requests through the web client. SaveAsync sends a
 * create request when the location has no Id and an update request otherwise, copying the same
 * fields into either one.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 库位
    /// </summary>
    public class frmLocation : EditFormBase<Location>
    {
        public frmLocation() : base("库位", 2)
        {
            // Each lookup gets a function that runs its query with the supplied client and yields
            // the response's Data as the list.
            AddLookUp("仓库", "WarehouseId", async client => (await client.ExecuteAsync(new QueryWarehouseRequest())).Data, true);
            AddLookUp("库区", "AreaId", async client => (await client.ExecuteAsync(new QueryAreaRequest())).Data, true);
            AddText("编码", "Code", true);
            AddText("名称", "Name", false, 100);
            AddSpin("排", "Row");
            AddSpin("列", "Column");
            AddSpin("层", "Tier");
            AddText("通道", "Channel");
            AddSpin("长", "Length");
            AddSpin("宽", "Width");
            AddSpin("高", "High");
            AddSpin("承重", "Weight");
            AddSpin("容量", "Number");
            AddSpin("安全库存", "Safety");
            AddCheck("允许混批", "BatchMix");
            AddCheck("允许混品", "WareMix");
            AddMemo("备注", "Remark");
        }

        /// <summary>
        /// A null or empty Id marks a new location.
        /// </summary>
        protected override async Task<WebResponse> SaveAsync(IWebClient client, Location location)
        {
            if (string.IsNullOrEmpty(location.Id))
            {
                // Agv, Type, Abc, SealType, IsCross and PickBy get no editor in this constructor,
                // so they are sent with whatever values the Location object already carries.
                return await client.ExecuteAsync(new CreateLocationRequest
                {
                    WarehouseId = location.WarehouseId,
                    AreaId = location.AreaId,
                    Agv = location.Agv,
                    Code = location.Code,
                    Name = location.Name,
                    Length = location.Length,
                    Width = location.Width,
                    High = location.High,
                    BatchMix = location.BatchMix,
                    WareMix = location.WareMix,
                    Type = location.Type,
                    Channel = location.Channel,
                    Abc = location.Abc,
                    Row = location.Row,
                    Column = location.Column,
                    Tier = location.Tier,
                    Weight = location.Weight,
                    Number = location.Number,
                    SealType = location.SealType,
                    Safety = location.Safety,
                    IsCross = location.IsCross,
                    PickBy = location.PickBy,
                    Remark = location.Remark
                });
            }
            // The update request holds the Id plus the same fields as the create request. A field
            // added to Location must be copied in both places, or it will save on one path only.
            return await client.ExecuteAsync(new UpdateLocationRequest
            {
                Id = location.Id,
                WarehouseId = location.WarehouseId,
                AreaId = location.AreaId,
                Agv = location.Agv,
                Code = location.Code,
                Name = location.Name,
                Length = location.Length,
                Width = location.Width,
                High = location.High,
                BatchMix = location.BatchMix,
                WareMix = location.WareMix,
                Type = location.Type,
                Channel = location.Channel,
                Abc = location.Abc,
                Row = location.Row,
                Column = location.Column,
                Tier = location.Tier,
                Weight = location.Weight,
                Number = location.Number,
                SealType = location.SealType,
                Safety = location.Safety,
                IsCross = location.IsCross,
                PickBy = location.PickBy,
                Remark = location.Remark
            });
        }
    }
}
