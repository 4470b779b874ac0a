/*
 * Warehouse edit form. It registers code, name, contact, phone, address and remark fields with
 * EditFormBase, and saves through a create request for records without an Id or an update request
 * for existing ones.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 仓库
    /// </summary>
    public class frmWarehouse : EditFormBase<Warehouse>
    {
        public frmWarehouse() : base("仓库")
        {
            AddText("编码", "Code", true);
            AddText("名称", "Name", true, 100);
            AddText("联系人", "Liaison");
            AddText("电话", "Tel");
            AddText("地址", "Address", false, 200);
            AddMemo("备注", "Remark");
        }

        protected override async Task<WebResponse> SaveAsync(IWebClient client, Warehouse warehouse)
        {
            // An empty Id means the warehouse is new. The update branch sends the same six fields
            // plus Id.
            if (string.IsNullOrEmpty(warehouse.Id))
            {
                return await client.ExecuteAsync(new CreateWarehouseRequest
                {
                    Code = warehouse.Code,
                    Name = warehouse.Name,
                    Liaison = warehouse.Liaison,
                    Tel = warehouse.Tel,
                    Address = warehouse.Address,
                    Remark = warehouse.Remark
                });
            }
            return await client.ExecuteAsync(new UpdateWarehouseRequest
            {
                Id = warehouse.Id,
                Code = warehouse.Code,
                Name = warehouse.Name,
                Liaison = warehouse.Liaison,
                Tel = warehouse.Tel,
                Address = warehouse.Address,
                Remark = warehouse.Remark
            });
        }
    }
}
