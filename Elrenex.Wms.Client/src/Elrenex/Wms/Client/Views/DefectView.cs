/*
 * Entry screen for a defect bill on the stock-bill base, which receives the unqualified-reason
 * dictionary code and, on first load, the save authority key. Stock rows picked through the base
 * are converted into defect items. MaxQty reports each item's available quantity as its upper
 * limit. Create sends the header fields together with the edited lines.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 不合格品
    /// </summary>
    public class DefectView : StockBillView<DefectItem>
    {
        public DefectView() : base(DictCode.UNQUALIFIED_REASON)
        {
            AddColumn("库存数量", "StockQty", 80);
            AddColumn("可用数量", "AvailableQty", 80);
            AddColumn("不合格数量", "Qty", 80, true);
            AddColumn("不合格原因", "Reason", 120, true);
        }

        protected override void OnFirstLoad()
        {
            Authorize("sto.defect.savenew");
            base.OnFirstLoad();
        }

        protected override async Task<IList<DefectItem>> PickAsync(IWebClient client)
        {
            // Each picked stock row is mapped to a defect item through FromStock, and the results
            // are collected into a list.
            return (await PickStockAsync(client)).Select(FromStock).ToList();
        }

        protected override decimal MaxQty(DefectItem item)
        {
            // The limit is the available quantity, not the stock quantity; both are shown as
            // columns.
            return item.AvailableQty;
        }

        protected override async Task<WebResponse> CreateAsync(IWebClient client, IList<DefectItem> lines)
        {
            // Code and remark are read straight from the header editors, while date, client and
            // reason come from the base's properties.
            return await client.ExecuteAsync(new CreateDefectRequest { Code = teCode.Text, BillDate = BillDate, ClientId = ClientId, Reason = Reason, Remark = teRemark.Text, Items = lines });
        }
    }
}
