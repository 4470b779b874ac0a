/*
 * Part check: the entered code is a box code that finds outbound orders in state 3. For the
 * focused order it searches pick orders by the order's code, limited to type 2 and state 2, takes
 * the first one and loads its items. That pick order is kept in a field and its id replaces the
 * order id when confirming, with check type 1. Confirmation therefore uses whichever pick order
 * the most recent item load found.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 零件复核：按周转箱码查出箱内零件所属的出库单，复核该单已拣货的零件拣货单。
    /// </summary>
    public class OutCheckView0 : OutCheckViewBase
    {
        /// <summary>
        /// Written by SearchItemsAsync and read by ConfirmId; it stays null when no matching pick
        /// order was found.
        /// </summary>
        private PickOrder pickOrder;

        public OutCheckView0() : base("箱码", "out.partcheck.search", "out.partcheck.confirm")
        {
            AddColumn(gvOrders, "出库单号", "Code", 130);
            AddColumn(gvOrders, "来源单号", "SourceCode", 130);
            AddColumn(gvOrders, "客户", "CustomerName", 160);
            AddColumn(gvOrders, "地址", "Address", 200);
        }

        protected override int CheckType => 1;

        protected override async Task<IList> SearchAsync(IWebClient client, string code)
        {
            var request = new SearchOutOrderByBoxCodeRequest { Code = code, PageIndex = 1, PageSize = int.MaxValue };
            request.States.Add(3);
            var response = await client.ExecuteAsync(request);
            return response.IsSuccess() ? (IList)response.Data : null;
        }

        /// <summary>
        /// 出库单的零件拣货单（已拣货）及其明细；复核按这张拣货单确认。
        /// </summary>
        protected override async Task<IList<PickOrderItem>> SearchItemsAsync(IWebClient client, ModelBase order)
        {
            // Cleared first so that a failed lookup cannot leave the previous order's pick order
            // to be confirmed.
            pickOrder = null;
            var request = new SearchPickOrderRequest { Code = ((OutOrder)order).Code, PageIndex = 1, PageSize = int.MaxValue };
            request.Types.Add(2);
            request.States.Add(2);
            var response = await client.ExecuteAsync(request);
            // When several pick orders match, only the first is used.
            pickOrder = response.IsSuccess() ? response.Data.FirstOrDefault() : null;
            if (pickOrder == null)
            {
                // Returning null leaves the items grid empty, so ConfirmAsync stops at its
                // no-items check before ConfirmId would return null.
                return null;
            }
            var items = await client.ExecuteAsync(new QueryPickOrderItemRequest { Id = pickOrder.Id });
            return items.IsSuccess() ? items.Data : null;
        }

        /// <summary>
        /// Confirms against the pick order found for the focused order rather than the outbound
        /// order itself.
        /// </summary>
        protected override string ConfirmId(ModelBase order)
        {
            return pickOrder?.Id;
        }
    }
}
