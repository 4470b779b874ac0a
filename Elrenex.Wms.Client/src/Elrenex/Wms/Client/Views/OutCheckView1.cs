/*
 * Whole-piece check: the box code finds pick orders of type 1 in state 2, shown with their box
 * codes. Each pick order's items are loaded by its own id. Confirmation goes through the base
 * class with check type 1 and the default confirm id, which is the pick order's id.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 整件复核：按箱签码查出已拣货的整件拣货单，复核其明细。
    /// </summary>
    public class OutCheckView1 : OutCheckViewBase
    {
        public OutCheckView1() : base("箱码", "out.checkwhole.search", "out.checkwhole.confirm")
        {
            AddColumn(gvOrders, "拣货单号", "Code", 130);
            AddColumn(gvOrders, "来源单号", "SourceCode", 130);
            AddColumn(gvOrders, "客户", "CustomerName", 160);
            AddColumn(gvOrders, "箱码", "BoxCode");
            AddColumn(gvOrders, "数量", "Qty", 70);
        }

        protected override int CheckType => 1;

        protected override async Task<IList> SearchAsync(IWebClient client, string code)
        {
            // A single page of int.MaxValue rows returns every matching pick order.
            var request = new SearchPickOrderByBoxCodeRequest { Code = code, PageIndex = 1, PageSize = int.MaxValue };
            request.Types.Add(1);
            request.States.Add(2);
            var response = await client.ExecuteAsync(request);
            return response.IsSuccess() ? (IList)response.Data : null;
        }

        protected override async Task<IList<PickOrderItem>> SearchItemsAsync(IWebClient client, ModelBase order)
        {
            // The focused row is itself the pick order, so its id queries the items directly.
            var response = await client.ExecuteAsync(new QueryPickOrderItemRequest { Id = order.Id });
            return response.IsSuccess() ? response.Data : null;
        }
    }
}
