/*
 * Builds a stop-resume bill from stop bills in state 1. The user picks stop bills, and the lines
 * of each picked bill are fetched and copied into restore lines that keep a link to their source
 * bill and line. MaxQty caps each line at the quantity that was stopped. CreateAsync then sends
 * the lines together with the header fields.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 停售恢复：引用已审核的停售单，其明细成为恢复明细，恢复数量不超过停售数量。
    /// </summary>
    public class StockRestoreView : StockBillView<StockRestoreItem>
    {
        public StockRestoreView() : base(DictCode.STOP_RESUME_REASON)
        {
            btnPick.Text = "引用停售单(&R)";
            AddColumn("停售数量", "StopQty", 80);
            AddColumn("恢复数量", "Qty", 80, true);
            AddColumn("恢复原因", "Reason", 120, true);
        }

        protected override void OnFirstLoad()
        {
            Authorize("sto.stoprestore.savenew", "sto.stoprestore.ref");
            base.OnFirstLoad();
        }

        protected override async Task<IList<StockRestoreItem>> PickAsync(IWebClient client)
        {
            var lines = new List<StockRestoreItem>();
            // A page size of int.MaxValue puts every matching stop bill on one page for the
            // picker.
            var request = new StockStopSearchRequest { PageIndex = 1, PageSize = int.MaxValue };
            // Only stop bills with state 1 are offered.
            request.States.Add(1);
            var response = await client.ExecuteAsync(request);
            if (!response.IsSuccess())
            {
                // On failure the message is shown and an empty list is returned, so no lines are
                // added.
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return lines;
            }
            // Each bill ticked in the pick dialog is handled in turn. Each string maps a caption
            // to a field.
            foreach (var stop in frmPickRows.Pick(this.ParentForm, "引用停售单", response.Data,
                "单据编号|Code", "单据日期|BillDate", "货主|ClientName", "停售数量|Qty", "品种数|VarietyQty", "备注|Remark"))
            {
                var items = await client.ExecuteAsync(new StockStopItemQueryRequest { Id = stop.Id });
                if (!items.IsSuccess())
                {
                    // A bill whose lines fail to load is skipped without a message, and the other
                    // picked bills still contribute lines.
                    continue;
                }
                // The client is set to the owner of the picked bill. When several bills are
                // picked, the last one whose lines loaded decides the client.
                leClient.EditValue = stop.ClientId;
                foreach (var stopItem in items.Data)
                {
                    var item = Copy(stopItem, "Qty", "Reason", "Remark");
                    // The source ids link each restore line back to its stop bill and stop line.
                    // StopQty keeps the stopped amount, and Qty defaults to restoring all of it: a
                    // line with 10 stopped starts with 10 to restore.
                    item.SourceId = stop.Id;
                    item.SourceItemId = stopItem.Id;
                    item.StopQty = stopItem.Qty;
                    item.Qty = stopItem.Qty;
                    lines.Add(item);
                }
            }
            return lines;
        }

        protected override decimal MaxQty(StockRestoreItem item)
        {
            // This is the upper bound for a line's Qty. A line with 10 stopped allows at most 10
            // to be restored.
            return item.StopQty;
        }

        protected override async Task<WebResponse> CreateAsync(IWebClient client, IList<StockRestoreItem> lines)
        {
            return await client.ExecuteAsync(new StockRestoreCreateRequest { Code = teCode.Text, BillDate = BillDate, ClientId = ClientId, Remark = teRemark.Text, Items = lines });
        }
    }
}
