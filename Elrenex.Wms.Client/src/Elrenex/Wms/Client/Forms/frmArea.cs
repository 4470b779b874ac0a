/*
 * Area edit dialog built on EditFormBase. Two lookups fill the warehouse and storage choices from
 * their query requests, followed by code, name and remark fields; warehouse, code and name are
 * required. Saving sends a create request when the bound area has no Id and an update request
 * carrying the Id otherwise, copying the same five fields either way.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 库区
    /// </summary>
    public class frmArea : EditFormBase<Area>
    {
        public frmArea() : base("库区")
        {
            // Each lambda returns the query response's Data as the option list, and it runs only
            // when the dialog loads.
            AddLookUp("仓库", "WarehouseId", async client => (await client.ExecuteAsync(new QueryWarehouseRequest())).Data, true);
            AddLookUp("储存条件", "StorageId", async client => (await client.ExecuteAsync(new QueryStorageRequest())).Data);
            AddText("编码", "Code", true);
            AddText("名称", "Name", true, 100);
            AddMemo("备注", "Remark");
        }

        protected override async Task<WebResponse> SaveAsync(IWebClient client, Area area)
        {
            if (string.IsNullOrEmpty(area.Id))
            {
                return await client.ExecuteAsync(new CreateAreaRequest
                {
                    WarehouseId = area.WarehouseId,
                    StorageId = area.StorageId,
                    Code = area.Code,
                    Name = area.Name,
                    Remark = area.Remark
                });
            }
            return await client.ExecuteAsync(new UpdateAreaRequest
            {
                Id = area.Id,
                WarehouseId = area.WarehouseId,
                StorageId = area.StorageId,
                Code = area.Code,
                Name = area.Name,
                Remark = area.Remark
            });
        }
    }
}
