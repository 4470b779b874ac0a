/*
 * Lists batch adjustment bills one page at a time from the web service, shows the items of the
 * focused bill in a second grid, and moves bills through audit, unaudit, complete and cancel.
 * Search reads the keyword, date range and page settings from the controls, clears both grids,
 * then fills the bill grid asynchronously. When the focused bill row changes,
 * gvBills_FocusedRowChanged calls SearchItems to load that bill's items. Each action first checks
 * the focused bill's State, asks for confirmation, then sends a request that carries only the bill
 * Id. After a successful request the view reruns Search, which reloads the current page.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Elrenex.Windows.Forms;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Web.Reponse;
using System;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class BatchAdjustsView : XtraUserControl
    {
        public BatchAdjustsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both the Search and Delete buttons run a query. Delete first empties the keyword, so the
        /// query that follows is filtered only by date range and page.
        /// </summary>
        private void beFind_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                beFind.Text = string.Empty;
            }
            Search();
        }

        /// <summary>
        /// On first load the view sets button enablement from the user's authorities, then runs the
        /// first search with whatever the editors hold at that moment.
        /// </summary>
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            InitializeAuthorities();
            Search();
        }

        /// <summary>
        /// Each button is enabled only if the current application reports the matching
        /// "sto.batchadjusts.*" authority. Search can still start from beFind (button click or
        /// Enter), the bbiSearch menu item and page changes, because those handlers do not check
        /// these flags.
        /// </summary>
        private void InitializeAuthorities()
        {
            btnSearch.Enabled = Application<WmsAppliction>.Current.HasAuthority("sto.batchadjusts.search");
            btnAudit.Enabled = Application<WmsAppliction>.Current.HasAuthority("sto.batchadjusts.audit");
            btnComplete.Enabled = Application<WmsAppliction>.Current.HasAuthority("sto.batchadjusts.complete");
            btnUnAudit.Enabled = Application<WmsAppliction>.Current.HasAuthority("sto.batchadjusts.unaudit");
            btnCancel.Enabled = Application<WmsAppliction>.Current.HasAuthority("sto.batchadjusts.cancel");
        }

        /// <summary>
        /// Audit accepts only a focused bill whose State is 0, which
        /// gvBills_CustomColumnDisplayText shows as 待审核. With no row focused, or a row of another
        /// type, the user sees an alert instead.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            object focusedRow = gvBills.GetFocusedRow();
            BatchAdjust batchAdjust = focusedRow as BatchAdjust;
            if (batchAdjust != null)
            {
                if (batchAdjust.State != 0)
                {
                    alertControl.ShowError(ParentForm, "提示", "请选择待审核的单据！");
                    return;
                }

                if (XtraMessageBox.Show(this, $"您确认要审核单据{batchAdjust.Code}吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Audit(batchAdjust);
                }
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要审核的单据！");
            }
        }

        /// <summary>
        /// The request carries only the bill's Id. On success the view shows an alert and reruns
        /// Search. On failure it shows the server's Msg and keeps the grids as they are.
        /// </summary>
        private async void Audit(BatchAdjust batchAdjust)
        {
            IWebClient client = this.GetService<IWebClient>();
            AuditBatchAdjustRequest request = new AuditBatchAdjustRequest();
            request.Id = batchAdjust.Id;
            WebResponse response = await client.ExecuteAsync<WebResponse>(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", "单据审核成功!");
                Search();
            }
            else
            {
                alertControl.ShowError(this.ParentForm, "提示", response.Msg);
            }
        }

        /// <summary>
        /// Unaudit requires State 1 (已审核). Unlike the other actions, the no-selection case uses a
        /// modal message box rather than the alert control.
        /// </summary>
        private void btnUnAudit_Click(object sender, EventArgs e)
        {
            object focusedRow = gvBills.GetFocusedRow();
            BatchAdjust batchAdjust = focusedRow as BatchAdjust;
            if (batchAdjust != null)
            {
                if (batchAdjust.State != 1)
                {
                    alertControl.ShowError(ParentForm, "提示", "请选择已审核的单据！");
                    return;
                }

                if (XtraMessageBox.Show(this, $"您确认要反审核单据{batchAdjust.Code}吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    UnAudit(batchAdjust);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "请选择要反审核的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This mirrors Audit with an UnAuditBatchAdjustRequest: on success it alerts and
        /// refreshes, on failure it shows response.Msg.
        /// </summary>
        private async void UnAudit(BatchAdjust batchAdjust)
        {
            IWebClient client = this.GetService<IWebClient>();
            UnAuditBatchAdjustRequest request = new UnAuditBatchAdjustRequest();
            request.Id = batchAdjust.Id;
            WebResponse response = await client.ExecuteAsync<WebResponse>(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", "单据反审核成功!");
                Search();
            }
            else
            {
                alertControl.ShowError(this.ParentForm, "提示", response.Msg);
            }
        }

        /// <summary>
        /// Search reads navigationControl.PageIndex when it runs, so a page change reloads the page
        /// the control now points to.
        /// </summary>
        private void navigationControl_PageChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// A change of page size also reruns the query, with the control's current PageIndex.
        /// </summary>
        private void navigationControl_PageSizeChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Pressing Enter in the keyword box runs the same search as the search button.
        /// </summary>
        private void beFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Search();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void gvItems_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            View();
        }

        private void bbiSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            Search();
        }

        /// <summary>
        /// The pattern match rejects both an empty focus and a non-BatchAdjust row. The document
        /// receives the result of Clone() instead of the object bound to the grid row.
        /// </summary>
        private void View()
        {
            object focusedRow = gvBills.GetFocusedRow();
            if (focusedRow is BatchAdjust batchAdjust)
            {
                View(batchAdjust.Clone());
            }
            else
            {
                alertControl.ShowError(this.ParentForm, "提示", "请选择要查看的记录！");
            }
        }

        /// <summary>
        /// The document is titled 批号调整 and hosts a BatchAdjustView built from the bill that was
        /// passed in.
        /// </summary>
        private void View(BatchAdjust batchAdjust)
        {
            this.GetService<IDocumentService>().CreateDocument("批号调整", new BatchAdjustView(batchAdjust), null, true);
        }

        /// <summary>
        /// Both grids are emptied before the request, so old rows disappear even if the request
        /// fails. EditValue "as DateTime?" gives null when a date editor is empty, so a missing
        /// bound is sent as null.
        /// </summary>
        private void Search()
        {
            gcBills.DataSource = null;
            gcItems.DataSource = null;
            string keyword = beFind.Text;
            DateTime? start = deStart.EditValue as DateTime?;
            DateTime? end = deEnd.EditValue as DateTime?;
            int pageIndex = navigationControl.PageIndex;
            int pageSize = navigationControl.PageSize;
            Search(keyword, start, end, pageIndex, pageSize);
        }

        /// <summary>
        /// response.Total of null becomes 0 for the navigation control. On failure the bill grid
        /// stays empty, because the caller has already cleared it.
        /// </summary>
        private async void Search(string keyword, DateTime? start, DateTime? end, int pageIndex, int pageSize)
        {
            IWebClient client = this.GetService<IWebClient>();
            SearchBatchAdjustRequest request = new SearchBatchAdjustRequest();
            request.Keyword = keyword;
            request.Start = start;
            request.End = end;
            request.PageIndex = pageIndex;
            request.PageSize = pageSize;
            SearchBatchAdjustResponse response = await client.ExecuteAsync<SearchBatchAdjustResponse>(request);
            if (response.IsSuccess())
            {
                gcBills.DataSource = response.Data;
                navigationControl.Total = response.Total.GetValueOrDefault();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Cancel has the same precondition as Audit: a focused bill with State 0. IsNull covers
        /// both no focus and a row that is not a BatchAdjust.
        /// </summary>
        private void Cancel()
        {
            object focusedRow = gvBills.GetFocusedRow();
            BatchAdjust batchAdjust = focusedRow as BatchAdjust;
            if (batchAdjust.IsNull())
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要取消的记录！");
                return;
            }

            if (batchAdjust.State != 0)
            {
                alertControl.ShowError(ParentForm, "提示", "请选择待审核的单据！");
                return;
            }

            if (XtraMessageBox.Show(this, "您确认要取消选择的记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Cancel(batchAdjust);
            }
        }

        /// <summary>
        /// On success the view only refreshes and shows no success alert. On failure it uses a
        /// modal error box rather than the alert control.
        /// </summary>
        private async void Cancel(BatchAdjust batchAdjust)
        {
            IWebClient client = this.GetService<IWebClient>();
            CancelBatchAdjustRequest request = new CancelBatchAdjustRequest();
            request.Id = batchAdjust.Id;
            WebResponse response = await client.ExecuteAsync<WebResponse>(request);
            if (response.IsSuccess())
            {
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only gvBills uses this handler. It paints the focused row with the focused-row
        /// appearance on every row paint, so the highlight stays visible even when the grid is not
        /// active.
        /// </summary>
        private void GridViewRowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView.FocusedRowHandle == e.RowHandle)
            {
                e.Appearance.Assign(gridView.PaintAppearance.FocusedRow);
            }
        }

        private void bbiEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            View();
        }

        private void bbtDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cancel();
        }

        /// <summary>
        /// Setting gcBills.DataSource in Search moves the focus and fires this handler. If no bill
        /// is focused, SearchItems does nothing, so the item grid keeps the null that Search gave
        /// it.
        /// </summary>
        private void gvBills_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ColumnView colView = sender as ColumnView;
            BatchAdjust batchAdjust = colView.GetFocusedRow() as BatchAdjust;
            SearchItems(batchAdjust);
        }

        /// <summary>
        /// The item grid is replaced only when the request succeeds. A failed item query leaves the
        /// previous contents and shows no message.
        /// </summary>
        private async void SearchItems(BatchAdjust batchAdjust)
        {
            if (!batchAdjust.IsNull())
            {
                IWebClient client = this.GetService<IWebClient>();
                QueryBatchAdjustItemRequest request = new QueryBatchAdjustItemRequest();
                request.Id = batchAdjust.Id;
                QueryBatchAdjustItemResponse response = await client.ExecuteAsync<QueryBatchAdjustItemResponse>(request);
                if (response.IsSuccess())
                {
                    gcItems.DataSource = response.Data;
                }
            }
        }

        /// <summary>
        /// Both columns hold int codes that are translated to text. Any other value, or a value
        /// that is not an int, keeps the grid's default text. For example, State 2 is shown as 已完成,
        /// State 9 as 已取消, and PostBack 9 as 回传错误.
        /// </summary>
        private void gvBills_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            int state;
            int postBack;
            if (e.Column == gcState)
            {
                var value = e.Value;
                if (value is int state1)
                {
                    state = state1;
                    switch (state)
                    {
                        case 0: e.DisplayText = "待审核"; break;
                        case 1: e.DisplayText = "已审核"; break;
                        case 2: e.DisplayText = "已完成"; break;
                        case 9: e.DisplayText = "已取消"; break;
                    }
                }
            }

            if (e.Column == gcPostBack)
            {
                var value = e.Value;
                if (value is int postBack1)
                {
                    postBack = postBack1;
                    switch (postBack)
                    {
                        case 0: e.DisplayText = "未回传"; break;
                        case 1: e.DisplayText = "已回传"; break;
                        case 9: e.DisplayText = "回传错误"; break;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            Complete();
        }

        /// <summary>
        /// Complete requires State 1 (已审核). The no-selection and wrong-state checks run before the
        /// confirmation box appears.
        /// </summary>
        private void Complete()
        {
            object focusedRow = gvBills.GetFocusedRow();
            BatchAdjust batchAdjust = focusedRow as BatchAdjust;
            if (batchAdjust.IsNull())
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要取消的记录！");
                return;
            }

            if (batchAdjust.State != 1)
            {
                alertControl.ShowError(ParentForm, "提示", "请选择已审核的单据！");
                return;
            }

            if (XtraMessageBox.Show(this, $"您确认要完成单据{batchAdjust.Code}吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Complete(batchAdjust);
            }
        }

        /// <summary>
        /// On success the view alerts "完成单据成功" and refreshes, so the bill is shown again with
        /// whatever state the server now returns.
        /// </summary>
        private async void Complete(BatchAdjust batchAdjust)
        {
            IWebClient client = this.GetService<IWebClient>();
            CompleteBatchAdjustRequest request = new CompleteBatchAdjustRequest();
            request.Id = batchAdjust.Id;
            WebResponse response = await client.ExecuteAsync<WebResponse>(request);
            if (response.IsSuccess())
            {
                this.alertControl.ShowSuccess(this.ParentForm, "提示", "完成单据成功");
                Search();
            }
            else
            {
                this.alertControl.ShowError(this.ParentForm, "提示", response.Msg);
            }
        }
    }
}
