/*
 * Lets the user pick audited inbound orders and their lines for one receipt, and hands them back
 * through SelectedOrder, SelectedOrders and SelectedItems when the dialog closes with OK. Search
 * loads the order list. Each focus change in the order grid runs ShowItemsAsync, which first
 * stores the ticks on the order being left through SaveCheckedItems. It then shows the new order's
 * lines, fetched once by GetItemsAsync and cached in orderItems, and restores that order's earlier
 * ticks from checkedItems. btnOK_Click gathers the ticked orders, checks that they match, and
 * takes each order's ticked lines, or all of its lines when none are ticked.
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
    /// 选择入库订单：勾选订单与明细后生成收货单
    /// </summary>
    public partial class frmInOrders : XtraForm
    {
        /// <summary>
        /// 已审核
        /// </summary>
        private const int STATE_AUDITED = 3;

        /// <summary>
        /// 已加载的订单明细（按订单Id）
        /// </summary>
        private readonly Dictionary<string, IList<InOrderItem>> orderItems = new Dictionary<string, IList<InOrderItem>>();

        /// <summary>
        /// 各订单勾选的明细（按订单Id）；未勾选明细的订单取全部明细
        /// </summary>
        private readonly Dictionary<string, IList<InOrderItem>> checkedItems = new Dictionary<string, IList<InOrderItem>>();

        /// <summary>
        /// 明细表格当前显示的订单
        /// </summary>
        private InOrder current;

        public frmInOrders()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的第一张订单（收货单表头取自此单）
        /// </summary>
        public InOrder SelectedOrder { get; private set; }

        /// <summary>
        /// 选中的订单
        /// </summary>
        public IList<InOrder> SelectedOrders { get; private set; } = new List<InOrder>();

        /// <summary>
        /// 选中的订单明细
        /// </summary>
        public IList<InOrderItem> SelectedItems { get; private set; } = new List<InOrderItem>();

        /// <summary>
        /// 整零拆分
        /// </summary>
        public bool SplitZero
        {
            get { return this.chkSplitZero.Checked; }
            set { this.chkSplitZero.Checked = value; }
        }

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
            var request = new SearchInOrderRequest();
            request.Code = this.txtCode.Text?.Trim();
            // Only audited orders can be received.
            request.States.Add(STATE_AUDITED);
            request.PageIndex = 1;
            // Page 1 with an int.MaxValue page size asks for every matching order in a single
            // page.
            request.PageSize = int.MaxValue;
            // The button is off only while the request is pending and comes back on whatever the
            // response is.
            this.btnSearch.Enabled = false;
            var response = await client.ExecuteAsync(request);
            this.btnSearch.Enabled = true;
            // Every search drops the cached lines and saved ticks, so lines are fetched again and
            // no ticks carry over into the new list.
            this.orderItems.Clear();
            this.checkedItems.Clear();
            // current and the line grid are reset before ShowItemsAsync runs. SaveCheckedItems
            // then sees no current order and writes nothing back into the checkedItems that were
            // just cleared.
            this.current = null;
            this.gcItems.DataSource = null;
            if (response != null && response.IsSuccess())
            {
                this.gcBills.DataSource = response.Data;
                // If focusing the new list has already shown this order, the equality check in
                // ShowItemsAsync makes this call do nothing.
                await this.ShowItemsAsync(this.gvBills.GetFocusedRow() as InOrder);
            }
            else
            {
                this.gcBills.DataSource = null;
                // A null response has no message, so the generic query-failed text is shown.
                alertControl.ShowError(this, "提示", response?.Msg ?? "查询失败！");
            }
        }

        private async void gvBills_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await this.ShowItemsAsync(this.gvBills.GetFocusedRow() as InOrder);
        }

        private async Task ShowItemsAsync(InOrder order)
        {
            // Focusing the same order again keeps its grid and ticks as they are.
            if (order == this.current)
            {
                return;
            }
            // This must run before current changes, because SaveCheckedItems records the grid's
            // ticks under current's Id.
            this.SaveCheckedItems();
            this.current = order;
            // The grid is emptied before the await, so the old order's lines are never shown or
            // ticked under the new order.
            this.gcItems.DataSource = null;
            if (order == null)
            {
                return;
            }
            var items = await this.GetItemsAsync(order);
            // Another order may have been focused while the lines were loading.
            if (order != this.current)
            {
                return;
            }
            this.gcItems.DataSource = items;
            this.gvItems.ClearSelection();
            // items is null when the fetch failed; the grid then stays empty and no ticks are
            // restored.
            if (items != null && this.checkedItems.TryGetValue(order.Id, out var selected))
            {
                // The ticks made earlier on this order's lines are put back.
                for (var i = 0; i < this.gvItems.RowCount; i++)
                {
                    // Contains can match here because GetItemsAsync hands back the same cached
                    // list, so the stored ticks and the grid rows are the same objects.
                    if (this.gvItems.GetRow(i) is InOrderItem item && selected.Contains(item))
                    {
                        this.gvItems.SelectRow(i);
                    }
                }
            }
        }

        /// <summary>
        /// 记下当前订单勾选的明细
        /// </summary>
        private void SaveCheckedItems()
        {
            if (this.current == null || this.gcItems.DataSource == null)
            {
                return;
            }
            // Negative handles, which are DevExpress group rows, are skipped. The entry is
            // overwritten each time. When nothing is ticked it becomes an empty list, which
            // btnOK_Click reads as "take all lines".
            this.checkedItems[this.current.Id] = this.gvItems.GetSelectedRows()
                .Where(x => x >= 0)
                .Select(x => this.gvItems.GetRow(x) as InOrderItem)
                .Where(x => x != null)
                .ToList();
        }

        private async Task<IList<InOrderItem>> GetItemsAsync(InOrder order)
        {
            // A cached list is returned as the same instance, which keeps saved ticks matching the
            // grid rows.
            if (this.orderItems.TryGetValue(order.Id, out var items))
            {
                return items;
            }
            var client = this.GetService<IWebClient>();
            var request = new QueryInOrderItemRequest();
            request.Id = order.Id;
            var response = await client.ExecuteAsync(request);
            if (response != null && response.IsSuccess())
            {
                // A null Data becomes an empty list, so an order without lines is cached and not
                // asked for again.
                items = response.Data ?? new List<InOrderItem>();
                this.orderItems[order.Id] = items;
                return items;
            }
            // Failures are not cached; the error is shown and null is returned, so the next focus
            // or OK tries the request again.
            alertControl.ShowError(this, "提示", response?.Msg ?? "查询订单明细失败！");
            return null;
        }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            // The shown order's ticks are recorded here because no focus change has saved them
            // yet.
            this.SaveCheckedItems();
            var orders = this.gvBills.GetSelectedRows()
                .Where(x => x >= 0)
                .Select(x => this.gvBills.GetRow(x) as InOrder)
                .Where(x => x != null)
                .ToList();
            // With no order ticked, the focused order is taken.
            if (orders.Count == 0 && this.gvBills.GetFocusedRow() is InOrder focused)
            {
                // The focused row is used only when no rows are ticked at all.
                orders.Add(focused);
            }
            if (orders.Count == 0)
            {
                XtraMessageBox.Show(this, "请选择订单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // One receipt is made from the orders, so they must share owner, partner and type.
            var first = orders[0];
            // IsCross must match as well, besides owner, customer and bill type.
            if (orders.Any(x => x.OwnerId != first.OwnerId || x.CustomerId != first.CustomerId || x.BillType != first.BillType || x.IsCross != first.IsCross))
            {
                XtraMessageBox.Show(this, "请选择同一货主、同一往来单位、同一类型的订单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The button is off while missing lines are fetched. It is turned back on both on the
            // failure return and after the loop.
            this.btnOK.Enabled = false;
            var items = new List<InOrderItem>();
            foreach (var order in orders)
            {
                // An order with no saved entry, or with an empty one, adds all of its lines.
                if (this.checkedItems.TryGetValue(order.Id, out var selected) && selected.Count > 0)
                {
                    items.AddRange(selected);
                }
                else
                {
                    var all = await this.GetItemsAsync(order);
                    // Null means the fetch failed and its error has already been shown; the dialog
                    // stays open without any result set.
                    if (all == null)
                    {
                        this.btnOK.Enabled = true;
                        return;
                    }
                    items.AddRange(all);
                }
            }
            this.btnOK.Enabled = true;
            // For example, two matching orders whose line lists are both empty end here.
            if (items.Count == 0)
            {
                XtraMessageBox.Show(this, "所选订单没有明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The receipt header order is orders[0], the same order the match check compared the
            // others against.
            this.SelectedOrder = first;
            this.SelectedOrders = orders;
            this.SelectedItems = items;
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
