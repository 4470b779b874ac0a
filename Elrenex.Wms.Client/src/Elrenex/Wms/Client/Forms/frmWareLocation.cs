/*
 * Edit form that ties a goods item to a dedicated storage location. The constructor registers two
 * lookups, one for goods and one for locations, plus a remark. SaveAsync creates the link when Id
 * is empty and updates it otherwise.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 专用库位
    /// </summary>
    public class frmWareLocation : EditFormBase<WareLocation>
    {
        public frmWareLocation() : base("专用库位")
        {
            AddLookUp("商品", "WareId", async client => (await client.ExecuteAsync(new QueryWareRequest())).Data, true);
            AddLookUp("库位", "LocationId", async client => (await client.ExecuteAsync(new QueryLocationRequest())).Data, true, "Code");
            AddMemo("备注", "Remark");
        }

        protected override async Task<WebResponse> SaveAsync(IWebClient client, WareLocation wareLocation)
        {
            // A new record has no Id yet, so create is sent. The update below adds the Id to the
            // same three fields.
            if (string.IsNullOrEmpty(wareLocation.Id))
            {
                return await client.ExecuteAsync(new WareLocationCreateRequest
                {
                    WareId = wareLocation.WareId,
                    LocationId = wareLocation.LocationId,
                    Remark = wareLocation.Remark
                });
            }
            return await client.ExecuteAsync(new WareLocationUpdateRequest
            {
                Id = wareLocation.Id,
                WareId = wareLocation.WareId,
                LocationId = wareLocation.LocationId,
                Remark = wareLocation.Remark
            });
        }
    }
}
