/*
 * Runs a user control for checking outgoing orders against scanned drug trace codes. The combo's
 * index picks the branch in every step: index 0 works on sales orders and index 1 on pick orders.
 * Typing in the order box queries the server for matching orders, and choosing one loads its pick
 * items into the grid. Each complete 20-digit code scanned into the scan box is looked up on the
 * server and credited to a matching item. When every item is checked, the items are validated and
 * sent back as an out-check confirmation. The grid's data source, taken as IList<PickOrderItem>,
 * is the working set that scanning, coloring and confirming all read and change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Elrenex.Wms.Client.Common;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Models;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class OutCheckViewAlihealth : XtraUserControl
    {
        public OutCheckViewAlihealth()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the quality lookup first so that the CheckQuality value 1 written by scans shows
        /// as a name, then puts the cursor in the order box so the first scan lands there.
        /// </summary>
        protected override void OnFirstLoad()
        {
            FillQualityLookupEdit();

            gueCode.Focus();
        }

        #region 复核单据

        private void FillQualityLookupEdit()
        {
            // The designer sets ValueMember to "Value", so the grid stores 1 or 0 in CheckQuality
            // and shows Name; 1 is the value HandleCheck assigns.
            var items = new List<NameCodeValue>() 
            { 
                new NameCodeValue{ Name="合格",Code="HG",Value=1},
                new NameCodeValue{ Name="不合格",Code="BHG",Value=0}
            };
            this.rleQuality.DataSource = items;
        }

        /// <summary>
        /// Picks the order query from the combo index; any other index, such as -1 with nothing
        /// selected, gets a finished task with an empty list, so the popup shows no rows.
        /// </summary>
        private Task<ICollection> SearchAsync(string text)
        {
            var checkType = cbCheckType.SelectedIndex;
            switch (checkType)
            {
                case 0:
                    return SearchOutOrderAsync(text);
                case 1:
                    return SearchPickOrderAsync(text);
            }
            return Task.FromResult<ICollection>(new ArrayList());
        }

        /// <summary>
        /// Asks for every matching order on a single page, with PageSize set to int.MaxValue and
        /// the state filter set to 3; if the call fails, the popup gets an empty list.
        /// </summary>
        private async Task<ICollection> SearchOutOrderAsync(string code)
        {
            IWebClient client = this.GetService<IWebClient>();

            SearchOutOrderRequest request = new();
            request.Code = code;
            request.States.Add(3);
            request.PageIndex = 1;
            request.PageSize = int.MaxValue;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                return response.Data as ICollection;
            }
            return new List<OutOrder>();
        }

        /// <summary>
        /// Same single-page search for pick orders, filtered to types 1 and 2 and state 2.
        /// </summary>
        private async Task<ICollection> SearchPickOrderAsync(string code)
        {
            IWebClient client = this.GetService<IWebClient>();

            SearchPickOrderRequest request = new();
            request.Code = code;
            request.Types.Add(1);
            request.Types.Add(2);
            request.States.Add(2);
            request.PageIndex = 1;
            request.PageSize = int.MaxValue;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                return response.Data as ICollection;
            }
            return new List<OutOrder>();
        }

        /// <summary>
        /// Hands the lookup a running query task; the editor fills its popup from whatever
        /// collection the task returns for the text typed so far.
        /// </summary>
        private void gueCode_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            e.QuerySuggestions = this.SearchAsync(e.Text);
        }

        private void gueCode_EditValueChanged(object sender, System.EventArgs e)
        {
            // Clearing runs before the id check, so clearing the selection also wipes earlier scan
            // messages and the half-entered code.
            txtRemark.Clear();
            txtScanCode.Clear();

            // The editor's value is the row's Id (ValueMember "Id"); if there is no selection, or
            // the Id is not a string, nothing is loaded.
            var id = this.gueCode.EditValue as string;
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            // Moves focus to the scan box so the next scanner input is read as a trace code rather
            // than an order number.
            txtScanCode.Focus();

            this.SearchItems(id);
        }

        /// <summary>
        /// A sales order loads the picked items that point back to it through SourceId; a pick
        /// order loads its own items by Id.
        /// </summary>
        private async void SearchItems(string id)
        {
            var checkType = cbCheckType.SelectedIndex;
            switch (checkType)
            {
                case 0:
                    await SearchOutOrderItemsAsync(id);
                    break;
                case 1:
                    await SearchPickOrderItemAsync(id);
                    break;
            }
        }

        private async Task SearchOutOrderItemsAsync(string id)
        {
            // The grid is emptied before the request, so a failed call leaves an empty grid
            // instead of the previous order's items.
            this.gcItems.DataSource = null;

            IWebClient client = this.GetService<IWebClient>();

            QueryPickedPickOrderItemRequest request = new();
            request.SourceId = id;

            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                this.gcItems.DataSource = response.Data;
            }
        }

        private async Task SearchPickOrderItemAsync(string id)
        {
            this.gcItems.DataSource = null;

            IWebClient client = this.GetService<IWebClient>();

            QueryPickOrderItemRequest request = new();
            request.Id = id;

            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                this.gcItems.DataSource = response.Data;
            }
        }

        /// <summary>
        /// Swaps the popup's third column between SourceCode and ErpCode, then drops the current
        /// suggestions and items because they belong to the other order type.
        /// </summary>
        private void cbCheckType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cbCheckType.SelectedIndex)
            {
                case 0:
                    this.gcErpCode.FieldName = "SourceCode";
                    break;
                case 1:
                    this.gcErpCode.FieldName = "ErpCode";
                    break;
            }

            this.gueCode.Properties.DataSource = null;
            this.gcItems.DataSource = null;
            txtRemark.Clear();
            txtScanCode.Clear();
            gueCode.Focus();
        }
        #endregion

        #region 扫码复核

        /// <summary>
        /// Fires on every change to the text. A scanner that types one character at a time sends
        /// partial codes first, and HandleCodeAsync drops them in its length check.
        /// </summary>
        private void txtScanCode_EditValueChanged(object sender, System.EventArgs e)
        {
            HandleCodeAsync(txtScanCode.EditValue as string);
        }

        private async void HandleCodeAsync(string code)
        {
            if (string.IsNullOrWhiteSpace(code))
            {
                return;
            }

            // Only a 20-character, all-digit code starting with "8" that no item holds yet goes
            // further. For example, 19 digits return quietly, and rescanning a code already in any
            // item's Codes is ignored so it is not counted twice.
            if (code.Length != 20 || !code.StartsWith("8") || !IsNumber(code) || Contains(code))
            {
                return;
            }

            // Selects the whole code so the next scan overwrites it instead of appending to it.
            txtScanCode.SelectionStart = 0;
            txtScanCode.SelectionLength = code.Length;

            GetAlihealthDrugtraceQueryCodedetail request = new();
            request.Code = code;
            var client = this.GetService<IWebClient>();
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                HandleCheck(code, response.Data);
            }
            else
            {
                // When the lookup fails, the code is only logged. It is not recorded, so it can be
                // scanned again.
                txtRemark.AppendLine($"追溯码{code}识识别失败，原因为：{response.Msg}");
            }

            // The completion check runs after every scan, whether the code was credited or not. If
            // the user answers OK, CheckAsync confirms the order in the current mode.
            if (IsCompleted() && XtraMessageBox.Show(this, "明细已全部复核，确认复核吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                await CheckAsync();
            }
        }

        /// <summary>
        /// Compares the total CheckQty, with null counted as 0, to the total PickQty. For example,
        /// PickQty 10 and 5 with CheckQty 10 and 5 gives 15 == 15. The Count test matters because
        /// an empty list sums to 0 == 0.
        /// </summary>
        private bool IsCompleted()
        {
            if (this.gvItems.DataSource is IList<PickOrderItem> items)
            {
                return items.Sum(x => x.CheckQty.GetValueOrDefault()) == items.Sum(x => x.PickQty)
                       && items.Count > 0;
            }
            return false;
        }

        /// <summary>
        /// Walks the items in list order and credits the code to the first line whose approval
        /// number, batch and production date all match and whose SealType rule accepts the package
        /// size. The flag records whether any line took the code.
        /// </summary>
        private void HandleCheck(string code, AlihealthDrugtraceQueryCodedetail codedetail)
        {
            var flag = false;
            if (this.gvItems.DataSource is IList<PickOrderItem> items)
            {
                foreach (var item in items)
                {
                    if (item.ApprovalNumber == codedetail.ApprovalLicenceNo && item.BatchNo == codedetail.BatchNo && item.ProduceDate == codedetail.ProduceDate)
                    {
                        // The code is recorded only on the line that counts its quantity.
                        // Here any package size is counted as long as it fits in what is left to
                        // check. For example, PickQty 30 minus CheckQty 25 leaves 5, so a package
                        // of 6 is refused.
                        if (item.SealType == 0 && (item.PickQty - item.CheckQty.GetValueOrDefault()) >= codedetail.PackageQty)
                        {
                            item.Codes.Add(new AlihealthCode { Code = code, Qty = codedetail.PackageQty });
                            txtRemark.AppendLine($"追溯码{code}已识别！");
                            flag = true;
                            item.CheckQty = item.CheckQty.GetValueOrDefault() + codedetail.PackageQty;
                            item.CheckQuality = 1;
                            break;
                        }

                        // SealType 1 also needs the scanned package size to equal the item's
                        // PackageQty. For example, with PackageQty 10 and 20 left to check, a
                        // package of 10 is taken, but a package of 1 is refused even though it
                        // fits.
                        if (item.SealType == 1 && item.PackageQty == codedetail.PackageQty && (item.PickQty - item.CheckQty.GetValueOrDefault()) >= codedetail.PackageQty)
                        {
                            item.Codes.Add(new AlihealthCode { Code = code, Qty = codedetail.PackageQty });
                            txtRemark.AppendLine($"追溯码{code}已识别！");
                            flag = true;
                            item.CheckQty = item.CheckQty.GetValueOrDefault() + codedetail.PackageQty;
                            item.CheckQuality = 1;
                            break;
                        }

                        // SealType 2 uses the same remaining-quantity rule as SealType 0. A line
                        // with any other SealType never takes a code, so the loop moves on to
                        // later matching lines.
                        if (item.SealType == 2 && (item.PickQty - item.CheckQty.GetValueOrDefault()) >= codedetail.PackageQty)
                        {
                            item.Codes.Add(new AlihealthCode { Code = code, Qty = codedetail.PackageQty });
                            txtRemark.AppendLine($"追溯码{code}已识别！");
                            flag = true;
                            item.CheckQty = item.CheckQty.GetValueOrDefault() + codedetail.PackageQty;
                            item.CheckQuality = 1;
                            break;
                        }
                    }
                }

                if (!flag)
                {
                    // An unmatched code is only logged and never stored, so it can be scanned
                    // again after the items change.
                    txtRemark.AppendLine($"追溯码{code}无关联明细，请注意！");
                }

                // Repaints the grid so the new CheckQty values and the row colors from
                // GridViewItemScanColor show at once.
                this.gvItems.RefreshData();
            }
        }

        /// <summary>
        /// Looks through the stored codes of every item, not only the focused one, so a code can be
        /// credited once per loaded order.
        /// </summary>
        private bool Contains(string code)
        {
            if (this.gvItems.DataSource is IList<PickOrderItem> items)
            {
                foreach (var item in items)
                {
                    if (item.Codes.Count(x => x.Code == code) > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// char.IsDigit accepts any Unicode decimal digit, not only ASCII 0 to 9.
        /// </summary>
        private bool IsNumber(string str)
        {
            return str.All(x => char.IsDigit(x));
        }
        #endregion

        #region 确认放行

        /// <summary>
        /// Confirms a sales order. If the selected row is not an OutOrder, the cast yields null and
        /// the user is asked to choose an order.
        /// </summary>
        private async Task ConfirmAsync(bool print = false)
        {
            var model = this.gueCode.GetSelectedDataRow() as OutOrder;
            if (model.IsNull())
            {
                XtraMessageBox.Show(this, "请选择要复核的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            List<PickOrderItem> outCheckItemModels = new List<PickOrderItem>();
            if (this.gvItems.DataSource is IList<PickOrderItem> items)
            {
                outCheckItemModels.AddRange(items);
            }
            if (outCheckItemModels.Count <= 0)
            {
                alertControl.ShowError(this.ParentForm, "提示", "复核单据无拣货明细！");
                return;
            }

            // Stops at the first item whose CheckQty differs from Qty or whose quality is unset.
            // An item never scanned has a null CheckQty, which never equals Qty, so it fails here.
            foreach (var item in outCheckItemModels)
            {
                if (item.Qty != item.CheckQty)
                {
                    alertControl.ShowError(this.ParentForm, "提示", $"商品{item.WareName}复核数量不等于拣货数量！");
                    return;
                }

                if (!item.CheckQuality.HasValue)
                {
                    alertControl.ShowError(this.ParentForm, "提示", $"商品{item.WareName}复核质量未设置");
                    return;
                }
            }

            // The wait form stays up only while the server call runs; CloseForm runs after the
            // await returns.
            SplashScreenManager.ShowForm(typeof(WaitForm));
            SplashScreenManager.Default.SetWaitFormDescription("正在复核中，请稍候...");
            var result = await ConfirmAsync(model.Id, this.ConvertOutCheckItems(outCheckItemModels));
            SplashScreenManager.CloseForm();
            // Printing needs both a successful confirmation with a returned Id and print set to
            // true; CheckAsync always passes false.
            if (result)
            {
                if (print)
                {
                    this.PrintOutOrder(model);
                }
            }
        }

        /// <summary>
        /// With no PrintType the general outbound bill is printed. Values 1, 4 and 5 pick a
        /// specific template, and any other value prints nothing.
        /// </summary>
        private void PrintOutOrder(OutOrder order)
        {
            var printService = this.GetService<IPrintService>();
            if (!order.PrintType.HasValue)
            {
                printService.Print(PrintCode.OUT_BILL, this.GetPrintArgs(order));
            }
            else
            {
                switch (order.PrintType.Value)
                {
                    case 1:
                        printService.Print(PrintCode.OUT_BILL_MEDICINE, this.GetPrintArgs(order));
                        break;
                    case 4:
                        printService.Print(PrintCode.OUT_BILL_CHINESE_MEDICINE, this.GetPrintArgs(order));
                        break;
                    case 5:
                        printService.Print(PrintCode.OUT_BILL_INSTRUMENT, this.GetPrintArgs(order));
                        break;
                    default:
                        break;
                }
            }
        }

        private Dictionary<string, object> GetPrintArgs(OutOrder order)
        {
            // username is null when no user is signed in.
            return new Dictionary<string, object>()
            {
                ["orderid"] = order.Id,
                ["username"] = WmsAppliction.Current.User?.Name
            };
        }

        /// <summary>
        /// Builds one request line per grid item, sending CheckQty as the quantity and copying the
        /// item's code objects into the line's own Codes list.
        /// </summary>
        private IList<OutCheckItem> ConvertOutCheckItems(IList<PickOrderItem> models)
        {
            List<OutCheckItem> outCheckItems = new List<OutCheckItem>();
            models.ForEach(x =>
            {
                OutCheckItem outCheckItem = new();
                outCheckItem.WareId = x.WareId;
                outCheckItem.BatchNo = x.BatchNo;
                outCheckItem.SterilizationBatchNo = x.SterilizationBatchNo;
                outCheckItem.ProduceDate = x.ProduceDate;
                outCheckItem.ExpireDate = x.ExpireDate;
                outCheckItem.BoxCode = x.BoxCode;
                outCheckItem.Qty = x.CheckQty;
                outCheckItem.Quality = x.CheckQuality;
                outCheckItem.SourceItemId = x.Id;
                outCheckItem.Codes.AddRange(x.Codes);
                outCheckItems.Add(outCheckItem);
            });
            return outCheckItems;
        }

        /// <summary>
        /// Any successful response resets the whole view, but true is returned only when the
        /// response also carries a non-empty Id. A success without an Id clears the screen and
        /// skips printing.
        /// </summary>
        private async Task<bool> ConfirmAsync(string orderId, IList<OutCheckItem> items)
        {
            IWebClient client = this.GetService<IWebClient>();

            ConfirmOutCheckRequest request = new();
            request.Id = orderId;
            request.Items.AddRange(items);
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                this.alertControl.ShowSuccess(this.ParentForm, "提示", "复核成功");

                this.gcItems.DataSource = null;
                this.gueCode.Properties.DataSource = null;
                this.txtRemark.Clear();
                this.txtScanCode.Clear();
                this.gueCode.Focus();

                if (!string.IsNullOrEmpty(response.Data?.Id))
                {
                    return true;
                }
            }
            else
            {
                this.alertControl.ShowError(this.ParentForm, "提示", response.Msg);
            }
            return false;
        }

        /// <summary>
        /// On Enter, validates the value being edited and then opens the next editable column.
        /// After the last editable column it moves to the first editable column of the next row,
        /// and after the last row it wraps to row 0. For example, Enter in the last editable column
        /// (SterilizationBatchNo) of row 2 opens CheckQty on row 3.
        /// </summary>
        private void gvItems_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            var currentRowHandle = this.gvItems.FocusedRowHandle;

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = this.gvItems.FocusedColumn;
            // Uses EditingValue, the editor's current value, so an invalid entry keeps the focus
            // where it is.
            if (!IsValidColumn(this.gvItems, gridColumn, this.gvItems.EditingValue, out _))
            {
                return;
            }

            DevExpress.XtraGrid.Columns.GridColumn nextColumn = GetNextEditColumn(this.gvItems, gridColumn);
            if (nextColumn.IsNull())
            {
                currentRowHandle++;
                nextColumn = GetFristEditColumn(this.gvItems);
            }

            if (currentRowHandle >= this.gvItems.RowCount)
            {
                this.SetEditCell(this.gvItems, 0, nextColumn);
            }
            else
            {
                this.SetEditCell(this.gvItems, currentRowHandle, nextColumn);
            }
        }

        /// <summary>
        /// 判断第column列录入值value是否有效
        /// </summary>
        /// <param name="view"></param>
        /// <param name="column"></param>
        /// <param name="value"></param>
        /// <param name="errorText">非法值时返回提示信息</param>
        /// <returns></returns>
        private bool IsValidColumn(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, object value, out string errorText)
        {
            errorText = null;
            // A focused row that is not an item, such as a group row, is always accepted.
            if (view.GetFocusedRow() is not PickOrderItem model)
            {
                return true;
            }

            switch (column.FieldName)
            {
                // Only the CheckQty column has a rule; every other column is accepted as typed.
                case COLUMN_CHECK_QTY:
                    return IsValidColumn4Qty(model, value, out errorText);
            }
            return true;
        }

        /// <summary>
        /// 判断第column列录入值value是否有效
        /// </summary>
        /// <param name="model"></param>
        /// <param name="value"></param>
        /// <param name="errorText">非法值时返回提示信息</param>
        /// <returns></returns>
        private bool IsValidColumn4Qty(PickOrderItem model, object value, out string errorText)
        {
            errorText = null;
            // The value is turned into text and parsed as a decimal, which must equal Qty exactly.
            // With Qty 12, "12.0" passes, "11" fails as a wrong quantity, and "abc" fails as not a
            // number.
            if (decimal.TryParse($"{value}", out decimal qty))
            {
                if (model.Qty != qty)
                {
                    errorText = "复核数量必须等于销售数量";
                    return false;
                }
            }
            else
            {
                errorText = "录入的值不是有效的数字";
                return false;
            }
            return true;
        }

        private void gvItems_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view)
            {
                // Setting Valid to false makes the grid raise InvalidValueException, where
                // gvItems_InvalidValueException shows ErrorText.
                e.Valid = IsValidColumn(view, view.FocusedColumn, e.Value, out string errorText);
                e.ErrorText = errorText;
            }
        }

        private void gvItems_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Yes sets ExceptionMode.Ignore so the entry is dropped; any other answer keeps the
            // event's default handling.
            var dr = XtraMessageBox.Show(this.ParentForm, $"{e.ErrorText}，是否放弃录入？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
            if (dr == DialogResult.Yes)
            {
                e.ExceptionMode = ExceptionMode.Ignore;
            }
        }

        /// <summary>
        /// 获取表格第一个可编辑的列
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        private DevExpress.XtraGrid.Columns.GridColumn GetFristEditColumn(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // Orders the editable columns by VisibleIndex and returns the first, or null if no
            // column is editable.
            return gridView.Columns.Where(x => x.OptionsColumn.AllowEdit).OrderBy(x => x.VisibleIndex).FirstOrDefault();
        }

        /// <summary>
        /// 获取表格下一个要编辑的列
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        private DevExpress.XtraGrid.Columns.GridColumn GetNextEditColumn(DevExpress.XtraGrid.Views.Grid.GridView gridView, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            // Returns the first editable column to the right of the given one. Null means the row
            // is finished, and the Enter handler then moves down a row.
            IOrderedEnumerable<DevExpress.XtraGrid.Columns.GridColumn> columns = gridView.Columns.OrderBy(x => x.VisibleIndex);
            List<DevExpress.XtraGrid.Columns.GridColumn> nextColumns = columns.Where(x => x.VisibleIndex > column.VisibleIndex).ToList();
            for (int i = 0; i < nextColumns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn currColumn = nextColumns[i];
                if (currColumn.OptionsColumn.AllowEdit)
                {
                    return currColumn;
                }
            }
            return null;
        }

        /// <summary>
        /// 设置表格编辑行跟列
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="rowHandle"></param>
        /// <param name="column"></param>
        private void SetEditCell(DevExpress.XtraGrid.Views.Grid.GridView gridView, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            gridView.FocusedRowHandle = rowHandle;
            gridView.FocusedColumn = column;
            // Opens the in-place editor right away so the next keystrokes go into the cell.
            gridView.ShowEditor();
        }

        #endregion

        #region 扩展

        private async void btnOk_Click(object sender, System.EventArgs e)
        {
            // Only checks that some row is selected; the check for the right order type happens
            // inside the method each confirm path calls.
            var model = this.gueCode.GetSelectedDataRow();
            if (model.IsNull())
            {
                XtraMessageBox.Show(this, "请选择要复核的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (XtraMessageBox.Show(this, "您确认要复核单据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                await this.CheckAsync();
            }
        }

        /// <summary>
        /// Both confirm paths are called with print set to false.
        /// </summary>
        private async Task CheckAsync()
        {
            var checkType = cbCheckType.SelectedIndex;
            switch (checkType)
            {
                case 0:
                    await ConfirmAsync(false);
                    break;
                case 1:
                    await ConfirmPickOrderAsync(false);
                    break;
            }
        }

        /// <summary>
        /// IsValidColumn matches this against a column's FieldName, so it must equal the FieldName
        /// of the grid's CheckQty column.
        /// </summary>
        private const string COLUMN_CHECK_QTY = "CheckQty";

        /// <summary>
        /// The pick-order version of ConfirmAsync(bool). It runs the same item checks but casts the
        /// selection to PickOrder and has no print step.
        /// </summary>
        private async Task ConfirmPickOrderAsync(bool print = false)
        {
            var model = this.gueCode.GetSelectedDataRow() as PickOrder;
            if (model.IsNull())
            {
                XtraMessageBox.Show(this, "请选择要复核的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            List<PickOrderItem> outCheckItemModels = new List<PickOrderItem>();
            if (this.gvItems.DataSource is IList<PickOrderItem> items)
            {
                outCheckItemModels.AddRange(items);
            }
            if (outCheckItemModels.Count <= 0)
            {
                alertControl.ShowError(this.ParentForm, "提示", "复核单据无拣货明细！");
                return;
            }

            foreach (var item in outCheckItemModels)
            {
                if (item.Qty != item.CheckQty)
                {
                    alertControl.ShowError(this.ParentForm, "提示", $"商品{item.WareName}复核数量不等于拣货数量！");
                    return;
                }

                if (!item.CheckQuality.HasValue)
                {
                    alertControl.ShowError(this.ParentForm, "提示", $"商品{item.WareName}复核质量未设置");
                    return;
                }
            }

            SplashScreenManager.ShowForm(typeof(WaitForm));
            SplashScreenManager.Default.SetWaitFormDescription("正在复核中，请稍候...");
            var result = await ConfirmPickOrderAsync(model, this.ConvertOutCheckItems(outCheckItemModels));
            SplashScreenManager.CloseForm();
        }

        private async Task<bool> ConfirmPickOrderAsync(PickOrder order, IList<OutCheckItem> items)
        {
            IWebClient client = this.GetService<IWebClient>();

            ConfirmOutCheckRequest request = new();
            request.Id = order.Id;
            // Type is set to 1 here, while the sales-order confirmation leaves Type at its
            // default.
            request.Type = 1;
            request.Items.AddRange(items);
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                this.alertControl.ShowSuccess(this.ParentForm, "提示", "复核成功");

                this.gcItems.DataSource = null;
                this.gueCode.Properties.DataSource = null;
                this.txtRemark.Clear();
                this.txtScanCode.Clear();
                this.gueCode.Focus();

                if (!string.IsNullOrEmpty(response.Data?.Id))
                {
                    return true;
                }
            }
            else
            {
                this.alertControl.ShowError(this.ParentForm, "提示", response.Msg);
            }
            return false;
        }

        /// <summary>
        /// A fully checked row, where CheckQty equals PickQty, turns light green, and a partly
        /// checked row turns pink, matching the legend labels. A null CheckQty fails both tests, so
        /// an unchecked row keeps its default color.
        /// </summary>
        private void GridViewItemScanColor(object sender, RowCellCustomDrawEventArgs e)
        {
            if (sender is GridView gridView && gridView.GetRow(e.RowHandle) is PickOrderItem model)
            {
                if (model.CheckQty == model.PickQty)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
                else if (model.CheckQty > 0)
                {
                    e.Appearance.BackColor = Color.LightPink;
                }
            }
        }

        private void btnScanCode_Click(object sender, System.EventArgs e)
        {
            if (gvItems.GetFocusedRow() is PickOrderItem model)
            {
                var frm = new frmScanAlihealthCode();
                frm.WareName = model.WareName;
                frm.ApprovalNumber = model.ApprovalNumber;
                frm.Spec = model.WareSpec;
                frm.BatchNo = model.BatchNo;
                frm.Manufacturer = model.Manufacturer;
                // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to
                // the even number, so a Qty of 2.5 is passed as 2.
                frm.Qty = Convert.ToInt32(model.Qty);
                frm.Codes.AddRange(model.Codes);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // On OK the item's codes are replaced with the dialog's list, while CheckQty
                    // is left as it was.
                    model.Codes.Clear();
                    model.Codes.AddRange(frm.Codes);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "请选择单据明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion
    }
}
