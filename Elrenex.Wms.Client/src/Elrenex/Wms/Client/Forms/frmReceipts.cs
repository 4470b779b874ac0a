/*
 * Lets the user pick a receipt waiting for check and some or all of its lines. A search fills the
 * upper grid. Focusing a receipt shows its lines in the lower grid; the lines are fetched once per
 * receipt id and cached until the next search. The current field records which receipt the lower
 * grid should show, so late replies for another receipt are dropped. OK stores the receipt and its
 * ticked lines, or all its lines if none are ticked, then closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 选择收货单：选择待验收的收货单及其明细
    /// </summary>
    public partial class frmReceipts : XtraForm
    {
        /// <summary>
        /// 已加载的待验收明细（按收货单Id）
        /// </summary>
        private readonly Dictionary<string, IList<ReceiptItem>> receiptItems = new Dictionary<string, IList<ReceiptItem>>();

        /// <summary>
        /// 明细表格当前显示的收货单
        /// </summary>
        private Receipt current;

        public frmReceipts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的收货单
        /// </summary>
        public Receipt Selected { get; private set; }

        /// <summary>
        /// 选中的明细；未勾选时为该单全部待验收明细
        /// </summary>
        public IList<ReceiptItem> SelectedItems { get; private set; } = new List<ReceiptItem>();

        /// <summary>
        /// The first search runs with the code box empty.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Search();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        private void txtCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Search();
            }
        }

        private async void Search()
        {
            var client = this.GetService<IWebClient>();
            var request = new SearchReceiptRequest();
            request.Code = this.txtCode.Text?.Trim();
            // Receipts waiting for check, the same states as 扫码验收 offers.
            request.States.Add(0);
            request.States.Add(1);
            // A single page of int.MaxValue rows returns every match in one response.
            request.PageIndex = 1;
            request.PageSize = int.MaxValue;
            // Only the button is disabled while the request runs.
            this.btnSearch.Enabled = false;
            var response = await client.ExecuteAsync(request);
            this.btnSearch.Enabled = true;
            // The cache and current are reset because a new search returns fresh Receipt objects
            // whose pending lines may differ.
            this.receiptItems.Clear();
            this.current = null;
            this.gcItems.DataSource = null;
            if (response != null && response.IsSuccess())
            {
                this.gcBills.DataSource = response.Data;
                // Called directly in case binding raises no focus change; if it does, the second
                // call for the same receipt returns early.
                await this.ShowItemsAsync(this.gvBills.GetFocusedRow() as Receipt);
            }
            else
            {
                this.gcBills.DataSource = null;
                alertControl.ShowError(this, "提示", response?.Msg ?? "查询失败！");
            }
        }

        private async void gvBills_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await this.ShowItemsAsync(this.gvBills.GetFocusedRow() as Receipt);
        }

        private async Task ShowItemsAsync(Receipt receipt)
        {
            // Reference equality, so repeated focus events for the same receipt do not reload it.
            if (receipt == this.current)
            {
                return;
            }
            this.current = receipt;
            // Cleared before the await, so the previous receipt's lines are not shown during
            // loading.
            this.gcItems.DataSource = null;
            if (receipt == null)
            {
                return;
            }
            var items = await this.GetItemsAsync(receipt);
            // Another receipt may have been focused while the lines were loading.
            if (receipt == this.current)
            {
                // Items are null when the fetch failed, which leaves the grid empty.
                this.gcItems.DataSource = items;
            }
        }

        private async Task<IList<ReceiptItem>> GetItemsAsync(Receipt receipt)
        {
            // Only successful replies are cached, so a receipt whose fetch failed is requested
            // again the next time it is focused.
            if (this.receiptItems.TryGetValue(receipt.Id, out var items))
            {
                return items;
            }
            var client = this.GetService<IWebClient>();
            var request = new QueryUnCheckRequest();
            request.Id = receipt.Id;
            var response = await client.ExecuteAsync(request);
            if (response != null && response.IsSuccess())
            {
                items = response.Data ?? new List<ReceiptItem>();
                this.receiptItems[receipt.Id] = items;
                return items;
            }
            alertControl.ShowError(this, "提示", response?.Msg ?? "查询收货单明细失败！");
            // Null marks a failure that has already been reported, unlike an empty list, which
            // means no pending lines.
            return null;
        }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            if (!(this.gvBills.GetFocusedRow() is Receipt receipt))
            {
                XtraMessageBox.Show(this, "请选择收货单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            List<ReceiptItem> items;
            // Ticked rows count only when the grid shows this receipt's loaded lines. While they
            // are still loading, DataSource is null and all lines are taken.
            if (receipt == this.current && this.gcItems.DataSource != null)
            {
                // Negative handles are not data rows and are skipped.
                items = this.gvItems.GetSelectedRows()
                    .Where(x => x >= 0)
                    .Select(x => this.gvItems.GetRow(x) as ReceiptItem)
                    .Where(x => x != null)
                    .ToList();
            }
            else
            {
                items = new List<ReceiptItem>();
            }
            // With no line ticked, every line still waiting for check is taken.
            if (items.Count == 0)
            {
                // OK is disabled during the fetch so the click cannot be repeated meanwhile.
                this.btnOK.Enabled = false;
                var all = await this.GetItemsAsync(receipt);
                this.btnOK.Enabled = true;
                if (all == null)
                {
                    // The fetch failed and the error is already shown; the dialog stays open.
                    return;
                }
                items.AddRange(all);
            }
            if (items.Count == 0)
            {
                XtraMessageBox.Show(this, "该收货单没有待验收的明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.Selected = receipt;
            this.SelectedItems = items;
            // DialogResult is set before Close, so a ShowDialog caller receives OK. Selected is
            // set only on this path.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
