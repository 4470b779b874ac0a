/*
 * Runs the receiving check of a receipt. The user picks a receipt through an auto-suggest lookup,
 * and its unchecked lines are fetched and turned into editable check rows bound to the grid.
 * Scanned trace codes are sent to the server, and the details it returns are credited to the first
 * row that matches. All handlers share the grid's data source, a List<CheckItem>: split, delete,
 * box, default-fill and scan actions change that list in place and then refresh the view.
 * Submitting checks the rows, the box codes and, when configured, scan coverage before it posts
 * the check and resets the screen.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Models;
using Elrenex.Wms.Client.Utils;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class CheckViewAlihealth : XtraUserControl
    {
        /// <summary>
        /// Field name of the check quantity column; the Enter-key validation switches on it to pick
        /// the quantity rule.
        /// </summary>
        private const string COLUMN_CHECK_QTY = "CheckQty";

        public CheckViewAlihealth()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Config flag loaded in OnFirstLoad. A value of 0 makes the expire date mandatory in
        /// CheckItems and paints its column header red.
        /// </summary>
        public int CheckExpried { get; set; }
        /// <summary>
        /// Same rule as CheckExpried, applied to the produce date column.
        /// </summary>
        public int CheckProduceDate { get; set; }
        /// <summary>
        /// Same rule as CheckExpried, applied to the batch number column.
        /// </summary>
        public int CheckBatchNo { get; set; }

        /// <summary>
        /// Runs once when the control first loads. The three config reads are awaited one after
        /// another. Because each one returns 0 on failure, an unreachable server leaves all three
        /// fields mandatory.
        /// </summary>
        protected override async void OnFirstLoad()
        {
            this.gueCode.Focus();
            // Conclusion choices for the grid lookup, which stores Value. HandleCheck sets
            // Conclusion to 0, which is the first entry here.
            this.rigeConclusion.DataSource = new List<NameCodeValue>() { new NameCodeValue() { Name = "合格", Code = "HG", Value = 0 }, new NameCodeValue() { Name = "不合格", Code = "BHG", Value = 1 } };

            CheckExpried = await GetCheckExpiredConfigAsync();
            if (CheckExpried == 0)
            {
                gcExpireDate.AppearanceHeader.ForeColor = Color.Red;
                gcExpireDate.AppearanceHeader.Options.UseForeColor = true;
            }

            CheckProduceDate = await GetCheckProductDateConfigAsync();
            if (CheckProduceDate == 0)
            {
                gcProduceDate.AppearanceHeader.ForeColor = Color.Red;
                gcProduceDate.AppearanceHeader.Options.UseForeColor = true;
            }

            CheckBatchNo = await GetCheckBatchNoConfigAsync();
            if (CheckBatchNo == 0)
            {
                gcBatchNo.AppearanceHeader.ForeColor = Color.Red;
                gcBatchNo.AppearanceHeader.Options.UseForeColor = true;
            }
        }

        /// <summary>
        /// Reads the expire date config. It returns the parsed integer, or 0 when the call fails or
        /// the value is missing or not numeric, so the field counts as required by default.
        /// </summary>
        private async Task<int> GetCheckExpiredConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            var request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_CHECK_EXPIRED;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data?.Value, out int value))
                {
                    return value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the produce date config and follows the same 0-on-failure rule as
        /// GetCheckExpiredConfigAsync.
        /// </summary>
        private async Task<int> GetCheckProductDateConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            var request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_CHECK_PRODUCE_DATE;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data?.Value, out int value))
                {
                    return value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the batch number config and follows the same 0-on-failure rule as
        /// GetCheckExpiredConfigAsync.
        /// </summary>
        private async Task<int> GetCheckBatchNoConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            var request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_CHECK_BATCH_NO;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data?.Value, out int value))
                {
                    return value;
                }
            }
            return 0;
        }
        /// <summary>
        /// Entry point used by the lookup's auto-suggest; it currently forwards to the receipt
        /// search only.
        /// </summary>
        private Task<ICollection> SearchAsync(string text)
        {
            return SearchReceiptAsync(text);
        }

        /// <summary>
        /// Searches receipts by code in states 0 and 1. It asks for a single page of int.MaxValue
        /// rows, so every match comes back at once. A failed call yields an empty list, so the
        /// suggestion popup simply shows nothing.
        /// </summary>
        private async Task<ICollection> SearchReceiptAsync(string code)
        {
            var client = this.GetService<IWebClient>();
            var request = new SearchReceiptRequest();
            request.Code = code;
            request.States.Add(0);
            request.States.Add(1);
            request.PageIndex = 1;
            request.PageSize = int.MaxValue;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                // The `as` cast yields null if Data is not an ICollection.
                return response.Data as ICollection;
            }
            return new List<OutOrder>();
        }

        private void gueCode_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            // Hands the pending task to the editor, which waits for it and fills the popup with
            // its result.
            e.QuerySuggestions = SearchAsync(e.Text);
        }

        /// <summary>
        /// Any change of the selected receipt wipes the previous rows, the log and the scan box
        /// first. Without that, rows from the old receipt could be credited with new scans. Focus
        /// then moves to the scan box, ready for the scanner.
        /// </summary>
        private async void gueCode_EditValueChanged(object sender, EventArgs e)
        {
            this.gcItems.DataSource = null;
            this.txtRemark.Clear();
            this.txtScanCode.Clear();
            this.txtScanCode.Focus();
            var item = this.gueCode.GetSelectedDataRow();

            if (item is Receipt receipt)
            {
                await SearchItemsAsync(receipt);
            }
        }

        /// <summary>
        /// Validates every row in order and stops at the first failure, returning its message in
        /// errorText. Per row, the order is: quantity relations, whole-case split, then the
        /// config-driven required fields, date parsing, date order, shelf-life months, and finally
        /// the five quality fields.
        /// </summary>
        private bool CheckItems(IList<CheckItem> models, out string errorText)
        {
            errorText = null;
            // An empty list fails outright, so a receipt with no remaining lines cannot be
            // submitted.
            if (models.Count <= 0)
            {
                errorText = "明细项不能为空";
                return false;
            }
            else
            {
                foreach (var item in models)
                {
                    // For example, CheckQty 10 with Qty 12 fails here, because the qualified
                    // quantity may not exceed the quantity checked.
                    if (item.CheckQty < item.Qty)
                    {
                        errorText = $"{item.WareName}验收数量不能小于合格数量";
                        return false;
                    }

                    if (item.SampleQty > item.CheckQty)
                    {
                        errorText = $"{item.WareName}抽样数量不能大于验收数量";
                        return false;
                    }

                    if (item.CheckQty <= 0)
                    {
                        errorText = $"{item.WareName}验收数量必须大于0";
                        return false;
                    }

                    // Whole cases times case size plus loose units must equal Qty. For example,
                    // PCS 2, PackageQty 10 and LCL 5 must give Qty 25.
                    if (item.PCS * item.PackageQty + item.LCL != item.Qty)
                    {
                        errorText = $"{item.WareName}整件数量和零散数量之和必须等于验收合格数量";
                        return false;
                    }

                    if (this.CheckBatchNo == 0 && string.IsNullOrEmpty(item.BatchNo))
                    {
                        errorText = $"{item.WareName}批号不能为空";
                        return false;
                    }

                    if (this.CheckProduceDate == 0 && string.IsNullOrEmpty(item.ProduceDate))
                    {
                        errorText = $"{item.WareName}生产日期不能为空";
                        return false;
                    }

                    if (this.CheckExpried == 0 && string.IsNullOrEmpty(item.ExpireDate))
                    {
                        errorText = $"{item.WareName}有效期不能为空";
                        return false;
                    }

                    // The value stays at default when the field is empty. The comparisons below
                    // then skip any rule that needs that date.
                    DateTime produceDate = default;
                    if (!string.IsNullOrEmpty(item.ProduceDate))
                    {
                        // A null result means the text could not be parsed in the expected produce
                        // date format.
                        var tmpProduceDate = item.ProduceDate.ToProduceDate();
                        if (tmpProduceDate == null)
                        {
                            errorText = $"{item.WareName}生产日期格式不正确";
                            return false;
                        }
                        else
                        {
                            produceDate = tmpProduceDate.Value;
                        }
                    }
                    DateTime expireDate = default;
                    if (!string.IsNullOrEmpty(item.ExpireDate))
                    {
                        var tmpExpireDate = item.ExpireDate.ToExpireDate();
                        if (tmpExpireDate == null)
                        {
                            errorText = $"{item.WareName}有效期格式不正确";
                            return false;
                        }
                        else
                        {
                            expireDate = tmpExpireDate.Value;
                        }
                    }

                    // Equal dates also fail, so the expire date must be strictly later than the
                    // produce date.
                    if (produceDate != default && expireDate != default && expireDate <= produceDate)
                    {
                        errorText = $"{item.WareName}有效期必须大于生产日期";
                        return false;
                    }

                    // Compares against the local clock, including the time of day, so an expire
                    // date of today usually fails.
                    if (expireDate != default && expireDate <= DateTime.Now)
                    {
                        errorText = $"{item.WareName}有效期必须大于当前日期";
                        return false;
                    }

                    if (item.ExpireMonth != null)
                    {
                        // Counts calendar months between the two dates. For example, produce month
                        // 3 and expire month 3 two years later give 24 months.
                        int month = (expireDate.Year * 12 + expireDate.Month) - (produceDate.Year * 12 + produceDate.Month);

                        // Adds one month when the expire month falls earlier in the year than the
                        // produce month and its day is later. For example, produce month 5 day 10
                        // and expire month 2 day 20 of the year after next give 21, which becomes
                        // 22.
                        if (expireDate.Month < produceDate.Month && expireDate.Day - produceDate.Day > 0)
                        {
                            month++;
                        }
                        // ExpireMonth comes from the receipt line, and the computed count must
                        // match it exactly.
                        if (month != item.ExpireMonth)
                        {
                            errorText = $"{item.WareName}有效期月数为{item.ExpireMonth.ToString()}";
                            return false;
                        }
                    }

                    if (string.IsNullOrEmpty(item.Appearance))
                    {
                        errorText = $"{item.WareName}产品外观不能为空";
                        return false;
                    }

                    if (string.IsNullOrEmpty(item.Package))
                    {
                        errorText = $"{item.WareName}抽样包装不能为空";
                        return false;
                    }

                    if (string.IsNullOrEmpty(item.Label))
                    {
                        errorText = $"{item.WareName}抽样标签不能为空";
                        return false;
                    }
                    if (string.IsNullOrEmpty(item.Instruction))
                    {
                        errorText = $"{item.WareName}产品说明书不能为空";
                        return false;
                    }
                    if (string.IsNullOrEmpty(item.InspectionReport))
                    {
                        errorText = $"{item.WareName}检验报告不能为空";
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Loads the receipt's still-unchecked lines and binds them as new check rows. On a failed
        /// call the grid stays empty, because the data source was cleared first.
        /// </summary>
        private async Task SearchItemsAsync(Receipt receipt)
        {
            gcItems.DataSource = null;
            if (!receipt.IsNull())
            {
                var client = this.GetService<IWebClient>();
                var request = new QueryUnCheckRequest();
                request.Id = receipt.Id;
                var response = await client.ExecuteAsync(request);
                if (response.IsSuccess())
                {
                    ShowItems(receipt, response.Data);
                }
            }
        }

        /// <summary>
        /// Replaces the grid's data source with a freshly converted list. That list is the shared
        /// model every handler edits afterwards.
        /// </summary>
        private void ShowItems(Receipt receipt, IList<ReceiptItem> items)
        {
            this.gcItems.DataSource = Convert(receipt, items);
        }

        /// <summary>
        /// Builds one CheckItem per receipt line. Each row gets a new Guid as its Id, which split
        /// rows later reference through Associated. The quantity to check is what remains on the
        /// line: line Qty 100 with 40 already checked gives CheckQty 60. Qty, PCS and LCL start at
        /// 0 and are filled by scans or edits. The sample quantity is computed from the remaining
        /// quantity, with the bill type 1 flag passed to SampleUtils.
        /// </summary>
        private IList<CheckItem> Convert(Receipt receipt, IList<ReceiptItem> items)
        {
            var models = new List<CheckItem>();
            items.ForEach(
                x => models.Add(new CheckItem()
                {
                    Id = Guid.NewGuid().ToString(),
                    SourceId = x.BillId,
                    OwnerId = receipt.OwnerId,
                    SourceItemId = x.Id,
                    WareCode = x.WareCode,
                    WareName = x.WareName,
                    WareId = x.WareId,
                    ApprovalNumber = x.ApprovalNumber,
                    BatchNo = x.BatchNo,
                    DoubleCheck = x.DoubleCheck,
                    ProduceDate = x.ProduceDate,
                    ExpireDate = x.ExpireDate,
                    PackageQty = x.PackageQty,
                    PackageUnit = x.PackageUnit,
                    Dosageform = x.Dosageform,
                    Storage = x.Storage,
                    WareSpec = x.WareSpec,
                    ProduceDateFormat = x.ProduceDateFormat,
                    ExpireDateFormat = x.ExpireDateFormat,
                    ExpireMonth = x.ExpireMonth,
                    Manufacturer = x.Manufacturer,
                    UnitName = x.UnitName,
                    PCS = 0,
                    LCL = 0,
                    UnitId = x.UnitId,
                    IsScan = x.IsScan,
                    IsCold = x.IsCold,
                    WareTraceCode = x.WareTraceCode,
                    WareClass = x.WareClass,
                    CheckQty = x.Qty - x.CheckQty,
                    Qty = 0,
                    SampleQty = SampleUtils.CalcSampleQty(x.Qty - x.CheckQty, x.PackageQty, receipt.BillType == 1),
                }));
            return models;
        }

        private void txtScanCode_EditValueChanged(object sender, EventArgs e)
        {
            // The scan box has no submit step: every text change is evaluated, and only a value
            // that passes HandleCodeAsync's guard triggers a lookup.
            HandleCodeAsync(this.txtScanCode.EditValue as string);
        }

        /// <summary>
        /// Looks up a scanned trace code and credits it to a matching row. Afterwards it offers to
        /// submit once every row is fully qualified.
        /// </summary>
        private async void HandleCodeAsync(string code)
        {
            // The code must be 20 digits starting with "8" and must not already be on any row.
            // Partial input therefore does nothing, and scanning the same code twice is ignored
            // without a message.
            if (!string.IsNullOrWhiteSpace(code) && code.Length == 20 && code.StartsWith("8") && IsNumber(code) && !Contains(code))
            {
                // Selecting the whole text makes the next scan replace it instead of appending to
                // it.
                this.txtScanCode.SelectionStart = 0;
                this.txtScanCode.SelectionLength = code.Length;

                var request = new GetAlihealthDrugtraceQueryCodedetail();
                request.Code = code;
                var client = this.GetService<IWebClient>();
                var response = await client.ExecuteAsync(request);
                if (response.IsSuccess())
                {
                    HandleCheck(code, response.Data);
                }
                else
                {
                    // A failed lookup is only written to the log; no row is changed.
                    this.txtRemark.AppendLine($"追溯码{code}识识别失败，原因为：{response.Msg}");
                }

                // Evaluated even after a failed lookup, so the prompt can appear whenever the
                // totals already match.
                if (this.IsCompleted())
                {
                    if (XtraMessageBox.Show(this, "明细已全部验收，确认验收吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        await CheckAsync(gueCode.GetSelectedDataRow() as Receipt);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the list is non-empty and the summed CheckQty equals the summed Qty. For
        /// example, rows 10/10 and 5/5 give 15 = 15, so the check is complete.
        /// </summary>
        private bool IsCompleted()
        {
            if (gvItems.DataSource is IList<CheckItem> models)
            {
                return models.Sum(x => x.CheckQty) == models.Sum(x => x.Qty) && models.Count > 0;
            }
            return false;
        }

        /// <summary>
        /// Credits a code to the first row that has room for it and matches it. A row is skipped
        /// when the code's quantity exceeds the row's remaining CheckQty - Qty, or when its
        /// approval number differs. A row with no batch, produce date or expire date adopts the
        /// code's values, reformatted to the row's formats. A filled row must match all three
        /// exactly. Only one row is credited, because the loop breaks on the first match.
        /// </summary>
        private void HandleCheck(string code, AlihealthDrugtraceQueryCodedetail codedetail)
        {
            var hasItem = false;
            if (gvItems.DataSource is IList<CheckItem> models)
            {
                foreach (var item in models)
                {
                    // For example, CheckQty 20 with Qty 15 leaves room for 5, so a code carrying
                    // 10 units skips this row.
                    if (codedetail.PackageQty > (item.CheckQty - item.Qty))
                    {
                        // 数量超过验收数量剩余数量
                        continue;
                    }

                    if (item.ApprovalNumber != codedetail.ApprovalLicenceNo)
                    {
                        continue;
                    }

                    if (string.IsNullOrEmpty(item.BatchNo) && string.IsNullOrEmpty(item.ProduceDate) && string.IsNullOrEmpty(item.ExpireDate))
                    {
                        item.BatchNo = codedetail.BatchNo;
                        item.ProduceDate = codedetail.ProduceDate.FormatDate(item.ProduceDateFormat);
                        item.ExpireDate = codedetail.ExpireDate.FormatDate(item.ExpireDateFormat);
                        hasItem = true;
                    }
                    if (item.BatchNo == codedetail.BatchNo && item.ProduceDate == codedetail.ProduceDate && item.ExpireDate == codedetail.ExpireDate)
                    {
                        hasItem = true;
                    }

                    if (hasItem)
                    {
                        this.txtRemark.AppendLine($"追溯码{code}已识别！");
                        // The code is recorded with its quantity, so Contains can reject a repeat
                        // scan and the scan dialogs can show it.
                        item.Codes.Add(new AlihealthCode() { Code = code, Qty = codedetail.PackageQty });
                        // A scanned row is also marked as passing every quality field and given
                        // conclusion 0, so it needs no manual entry before submitting.
                        item.Appearance = "合格";
                        item.Label = "有";
                        item.Package = "合格";
                        item.InspectionReport = "有";
                        item.Instruction = "有";
                        item.Conclusion = 0;
                        item.Qty += codedetail.PackageQty;
                        // A code whose quantity equals the case size counts as one whole case. Any
                        // other amount goes to loose units. For example, with PackageQty 10, a
                        // code of 10 adds 1 to PCS and a code of 2 adds 2 to LCL; Qty grows by 10
                        // or 2 either way.
                        if (codedetail.PackageQty == item.PackageQty)
                        {
                            item.PCS += 1;
                        }
                        else
                        {
                            item.LCL += codedetail.PackageQty;
                        }

                        break;
                    }
                }

                // When no row fits, the user is told to split a row; this applies to quantity or
                // batch mismatches as well.
                if (!hasItem)
                {
                    this.txtRemark.AppendLine($"追溯码{code}识别失败，无法找到对应的品种！");
                    XtraMessageBox.Show(this, "无法找到对应的品种，请拆分后再试！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.gvItems.RefreshData();
            }
        }

        /// <summary>
        /// Searches every row's recorded codes for the scanned one. Duplicates are therefore
        /// blocked across the whole receipt, not just within one row.
        /// </summary>
        private bool Contains(string code)
        {
            if (gvItems.DataSource is IList<CheckItem> models)
            {
                foreach (var item in models)
                {
                    if (item.Codes.Count(x => x.Code == code) > 0)
                    {
                        return true;
                    };
                }
            }
            return false;
        }

        /// <summary>
        /// Uses char.IsDigit, which also accepts non-ASCII Unicode digits.
        /// </summary>
        private bool IsNumber(string str)
        {
            return str.All(x => char.IsDigit(x));
        }

        /// <summary>
        /// Turns Enter into "move to the next editable cell". The move happens only when the
        /// current cell passes IsValidColumn. After the last editable column it goes to the first
        /// editable column of the next row, and past the last row it goes back to row 0. The error
        /// text is not shown to the user; the focus simply stays put.
        /// </summary>
        private void gvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            GridView view = gvItems;
            int rowHandle = view.FocusedRowHandle;
            GridColumn currentColumn = view.FocusedColumn;

            if (!this.IsValidColumn(view, currentColumn, view.EditingValue, out string errorText))
            {
                return;
            }

            //转至下一个可编辑的单元格
            GridColumn nextColumn = GetNextEditColumn(view, currentColumn);
            // When no editable column follows, move to the next row and start again at its first
            // editable column.
            if (nextColumn.IsNull())
            {
                rowHandle += 1;
                nextColumn = GetFristEditColumn(view);
            }
            // Wraps to the first row when the move would go beyond the last one.
            if (rowHandle >= view.RowCount)
            {
                SetEditCell(view, 0, nextColumn);
            }
            else
            {
                SetEditCell(view, rowHandle, nextColumn);
            }
        }

        /// <summary>
        /// Only the check quantity column has a rule. Any other column, or a focus with no row,
        /// passes.
        /// </summary>
        private bool IsValidColumn(GridView view, GridColumn column, object value, out string errorText)
        {
            errorText = null;
            var model = view.GetFocusedRow() as CheckItem;
            if (model.IsNull())
            {
                return true;
            }

            switch (column.FieldName)
            {
                case COLUMN_CHECK_QTY:
                    return IsValidColumn4Qty(model, value, out errorText);
            }
            return true;
        }

        /// <summary>
        /// The value must parse as a decimal and must equal the row's current Qty. For example,
        /// entering 10 when Qty is 8 is refused, while any non-numeric text is refused as well.
        /// </summary>
        private bool IsValidColumn4Qty(CheckItem model, object value, out string errorText)
        {
            errorText = null;
            if (decimal.TryParse(System.Convert.ToString(value), out decimal qty))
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

        private void gvItems_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
        }

        #region 处理回车下一个编辑formhan
        /// <summary>
        /// Returns the editable column with the lowest visible index, or null when no column can be
        /// edited.
        /// </summary>
        private GridColumn GetFristEditColumn(GridView gridView)
        {
            return gridView.Columns.Where(x => x.OptionsColumn.AllowEdit).OrderBy(x => x.VisibleIndex).FirstOrDefault();
        }

        /// <summary>
        /// Scans the columns in display order after the current one and returns the first one that
        /// is editable, or null if none follows.
        /// </summary>
        private GridColumn GetNextEditColumn(GridView gridView, GridColumn column)
        {
            var sortedColumns = gridView.Columns.OrderBy(x => x.VisibleIndex);
            var nextColumns = sortedColumns.Where(x => x.VisibleIndex > column.VisibleIndex).ToList();
            for (int i = 0; i < nextColumns.Count; i++)
            {
                var nextColumn = nextColumns[i];
                if (nextColumn.OptionsColumn.AllowEdit)
                {
                    return nextColumn;
                }
            }
            return null;
        }

        /// <summary>
        /// Focusing the row and column first is required, because ShowEditor opens the in-place
        /// editor on the focused cell.
        /// </summary>
        private void SetEditCell(GridView gridView, int rowHandle, GridColumn column)
        {
            gridView.FocusedRowHandle = rowHandle;
            gridView.FocusedColumn = column;
            gridView.ShowEditor();
        }
        #endregion

        /// <summary>
        /// Manual submit: it requires a selected receipt and an explicit confirmation, and then
        /// runs the same CheckAsync used by the scan path.
        /// </summary>
        private async void btnOk_Click(object sender, EventArgs e)
        {
            var model = this.gueCode.GetSelectedDataRow() as Receipt;
            if (model.IsNull())
            {
                XtraMessageBox.Show(this, "请选择要验收的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (XtraMessageBox.Show(this, "您确认要验收单据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                await CheckAsync(model);
            }
        }

        /// <summary>
        /// Validates boxed rows, meaning rows that share a non-empty BoxCode. Each box must hold
        /// more than one row and a single WareId. No two rows in a box may share the same owner,
        /// ware, batch, dates and sterilization batch, because the group count must equal the row
        /// count. Rows without a box code are ignored, and a list with no boxes passes.
        /// </summary>
        private bool CheckBoxCode(IList<CheckItem> items, out string errorText)
        {
            errorText = string.Empty;
            var boxCodes = items.Where(x => !string.IsNullOrEmpty(x.BoxCode)).Select(x => x.BoxCode).Distinct();
            if (boxCodes.Count() <= 0)
            {
                return true;
            }
            else
            {
                foreach (var boxCode in boxCodes)
                {
                    var target = items.Where(x => x.BoxCode == boxCode).ToArray();
                    if (target.Length <= 1)
                    {
                        errorText = $"拼箱码【{boxCode}】记录条数必须大于1";
                        return false;
                    }
                    var warIds = target.Select(x => x.WareId).Distinct();
                    if (warIds.Count() > 1)
                    {
                        errorText = $"拼箱码【{boxCode}】请选择相同品种";
                        return false;
                    }
                    var batches = target.GroupBy(x => new { x.OwnerId, x.WareId, x.BatchNo, x.ProduceDate, x.ExpireDate, x.SterilizationBatchNo });
                    if (batches.Count() != target.Length)
                    {
                        errorText = $"拼箱码【{boxCode}】品种批号、效期一致";
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Scan coverage rule, enforced only when the scan config is 1. A box in which any row
        /// requires a scan needs at least one code across all its rows. An unboxed row that
        /// requires a scan needs at least one code of its own. For example, a box of two IsScan
        /// rows passes if only one of them has a code.
        /// </summary>
        private bool CheckScanCode(IList<CheckItem> items)
        {
            if (items.Count(x => string.IsNullOrEmpty(x.BoxCode)) > 0)
            {
                var nullItems = items.Where(x => string.IsNullOrEmpty(x.BoxCode));
                var boxCodes = items.Where(x => !string.IsNullOrEmpty(x.BoxCode)).Select(x => x.BoxCode).Distinct();
                foreach (var boxCode in boxCodes)
                {
                    var target = items.Where(x => x.BoxCode == boxCode);
                    if (target.Any(x => x.IsScan))
                    {
                        if (target.Sum(x => x.Codes.Count) <= 0)
                        {
                            return false;
                        }
                    }
                }
                return !nullItems.Any(x => x.IsScan && x.Codes.Count <= 0);
            }
            else
            {
                // When every row is boxed, the same box rule is applied by grouping on BoxCode.
                return !items.GroupBy(x => x.BoxCode).Any(g => g.Any(x => x.IsScan) && g.Sum(x => x.Codes.Count) <= 0);
            }
        }

        /// <summary>
        /// Reads the scan-enforcement config. A value of 1 turns on CheckScanCode, and failure or a
        /// non-numeric value gives 0, which means no enforcement.
        /// </summary>
        private async Task<int> GetCheckConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            var request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_CHECK_SCAN_CODE;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data.Value, out int value))
                {
                    return value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds the check header from the receipt and the current user, then runs three gates in
        /// order: row validation, box validation and scan coverage. Each gate shows its error and
        /// returns before anything is posted. The shared row list is sent as the items. On success,
        /// the lookup's data source, the grid, the scan box and the log are reset so the next
        /// receipt starts clean.
        /// </summary>
        private async Task CheckAsync(Receipt receipt)
        {
            var check = new Check();
            check.CheckId1 = Elrenex.Windows.Forms.Application<WmsAppliction>.Current.User?.Id;
            check.CheckName1 = Elrenex.Windows.Forms.Application<WmsAppliction>.Current.User?.Name;
            check.SourceId = receipt.Id;
            check.SourceCode = receipt.Code;
            check.BillDate = DateTime.Now;
            check.CustomerName = receipt.CustomerName;
            check.Remark = receipt.Remark;
            var items = this.gcItems.DataSource as IList<CheckItem>;
            if (items != null)
            {
                if (!CheckItems(items, out string errorText))
                {
                    this.alertControl.ShowError(this.ParentForm, "提示", errorText);
                    return;
                }

                if (!CheckBoxCode(items, out string message))
                {
                    alertControl.ShowError(this.ParentForm, "提示", message);
                    return;
                }

                int configValue = await GetCheckConfigAsync();
                if (configValue == 1 && !CheckScanCode(items))
                {
                    alertControl.ShowError(this.ParentForm, "提示", "请先扫码！");
                    return;
                }
                check.Items = items;

                // The wait form opens only after all validation has passed, so the early returns
                // never leave it on screen.
                SplashScreenManager.ShowForm(typeof(WaitForm));
                SplashScreenManager.Default.SetWaitFormDescription("正在验收中，请稍后...");

                var result = await AddAsync(check);
                if (result)
                {
                    // Clearing the lookup's data source drops the submitted receipt from the
                    // suggestions; new ones arrive only through the next auto-suggest search.
                    this.gueCode.Properties.DataSource = null;
                    this.gcItems.DataSource = null;
                    this.txtScanCode.Clear();
                    this.txtRemark.Clear();
                    this.gueCode.Focus();
                }

                // Closed whether or not the post succeeded; on failure the rows stay in place for
                // correction.
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Colours rows to match the status legend: green when fully qualified (CheckQty equals
        /// Qty), pink when partly qualified (Qty above 0), and default otherwise. The focused row
        /// is left alone so the grid's focus highlight stays visible.
        /// </summary>
        private void GridViewItemScanColor(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle == e.Column.View.FocusedRowHandle)
            {
                return;
            }

            if (sender is GridView gridView && gridView.GetRow(e.RowHandle) is CheckItem model)
            {
                if (model.CheckQty == model.Qty)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
                else if (model.Qty > 0)
                {
                    e.Appearance.BackColor = Color.LightPink;
                }
            }
        }

        /// <summary>
        /// Opens the code dialog for the focused row, seeded with its details and a copy of its
        /// codes. Only OK writes the dialog's list back, replacing the row's codes entirely; Cancel
        /// leaves them unchanged.
        /// </summary>
        private void btnScanCode_Click(object sender, EventArgs e)
        {
            var model = gvItems.GetFocusedRow() as CheckItem;
            if (model.IsNull())
            {
                XtraMessageBox.Show(this, "请选择扫码明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var frm = new frmScanAlihealthCode();
            frm.WareName = model.WareName;
            frm.ApprovalNumber = model.ApprovalNumber;
            frm.Spec = model.WareSpec;
            frm.BatchNo = model.BatchNo;
            frm.Manufacturer = model.Manufacturer;
            // Convert.ToInt32 on a decimal rounds to the nearest integer (halves to even), so a
            // fractional Qty is shown rounded.
            frm.Qty = System.Convert.ToInt32(model.Qty);
            frm.Codes.AddRange(model.Codes);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                model.Codes.Clear();
                model.Codes.AddRange(frm.Codes);
            }
        }

        /// <summary>
        /// Posts the check and reports the outcome in an alert. The success flag is returned so the
        /// caller decides whether to reset the screen.
        /// </summary>
        private async Task<bool> AddAsync(Check check)
        {
            var request = new CreateCheckRequest();
            request.Code = check.Code;
            request.SourceId = check.SourceId;
            request.CheckId1 = check.CheckId1;
            request.CheckTime1 = check.CheckTime1;
            request.BillDate = check.BillDate;
            request.Remark = check.Remark;
            request.Items = check.Items;

            var client = this.GetService<IWebClient>();
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", $"验收成功");
            }
            else
            {
                alertControl.ShowError(this.ParentForm, "提示", response.Msg);
            }
            return response.IsSuccess();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }

        /// <summary>
        /// Deletes the focused row, with different effects for root rows and split rows. A root row
        /// (empty Associated) is removed after confirmation, and its split children can be removed
        /// with it. A split row is folded back into its root before removal. For example, a root
        /// row with CheckQty 20 and Qty 20 and a child with CheckQty 10 and Qty 5 leave a root of
        /// 30 and 25.
        /// </summary>
        private void DeleteRow()
        {
            if (gvItems.GetFocusedRow() is CheckItem checkItem && gvItems.DataSource is IList<CheckItem> models)
            {
                if (string.IsNullOrEmpty(checkItem.Associated))
                {
                    if (XtraMessageBox.Show(this, "确认要主记录删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        gvItems.DeleteRow(gvItems.FocusedRowHandle);
                        // Children are found through Associated equal to the root's Id, which
                        // SplitRow sets to the root even for splits of splits.
                        var childs = models.Where(x => x.Associated == checkItem.Id).ToList();
                        if (childs.Count() > 0 && XtraMessageBox.Show(this, "主记录存在拆分行，是否一并删除？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (var item in childs)
                            {
                                models.Remove(item);
                            }
                            // Removing items from the list directly bypasses the view, so a
                            // refresh is needed to show the change.
                            this.gvItems.RefreshData();
                        }
                    }
                }
                else
                {
                    // If the root is no longer in the list, the child is still deleted and its
                    // quantities and codes are discarded.
                    var item = models.FirstOrDefault(x => x.Id == checkItem.Associated);
                    if (!item.IsNull())
                    {
                        item.CheckQty += checkItem.CheckQty;
                        item.Qty += checkItem.Qty;
                        item.PCS += checkItem.PCS;
                        item.LCL += checkItem.LCL;
                        item.Codes.AddRange(checkItem.Codes);
                        // The sample quantity is recomputed from the merged CheckQty, because the
                        // old value was based on the smaller quantity.
                        item.SampleQty = SampleUtils.CalcSampleQty(item.CheckQty, item.PackageQty, false);
                    }
                    gvItems.DeleteRow(gvItems.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Fills the five quality fields with their passing values on every row, overwriting any
        /// earlier choice. The conclusion is not touched.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (gvItems.DataSource is IList<CheckItem> models)
            {
                foreach (var item in models)
                {
                    item.Appearance = "合格";
                    item.Label = "有";
                    item.Package = "合格";
                    item.InspectionReport = "有";
                    item.Instruction = "有";
                }
                this.gvItems.RefreshData();
            }
        }

        /// <summary>
        /// Same behaviour as btnScanCode_Click: it edits the focused row's codes through the dialog
        /// and replaces them only on OK.
        /// </summary>
        private void btnAliScanCode_Click(object sender, EventArgs e)
        {
            var model = gvItems.GetFocusedRow() as CheckItem;
            if (model.IsNull())
            {
                XtraMessageBox.Show(this, "请选择单据明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var frm = new frmScanAlihealthCode();
            frm.WareName = model.WareName;
            frm.ApprovalNumber = model.ApprovalNumber;
            frm.Spec = model.WareSpec;
            frm.BatchNo = model.BatchNo;
            frm.Manufacturer = model.Manufacturer;
            frm.Qty = System.Convert.ToInt32(model.Qty);
            frm.Codes.AddRange(model.Codes);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                model.Codes.Clear();
                model.Codes.AddRange(frm.Codes);
            }
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            Split();
        }

        /// <summary>
        /// Asks for a split quantity, with the dialog given the row's CheckQty, and splits the
        /// focused row. The receipt is passed along only for its bill type in the sample
        /// calculation.
        /// </summary>
        private void Split()
        {
            if (gvItems.GetFocusedRow() is CheckItem model)
            {
                var receipt = this.gueCode.GetSelectedDataRow() as Receipt;
                var frm = new frmSplitRow();
                frm.Qty = model.CheckQty;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    SplitRow(receipt, model, frm.SplitQty, gvItems.FocusedRowHandle);
                }
            }
            else
            {
                alertControl.ShowError(this.ParentForm, "提示", $"请选择要拆分的明细行！");
            }
        }

        /// <summary>
        /// Moves qty of the row's check quantity into a new row inserted right below it. The new
        /// row copies identity, packaging and flag fields. It starts with Qty, PCS and LCL at 0 and
        /// no batch, dates, codes or box code. Associated points to the root row, so repeated
        /// splits all hang off the same parent. Both rows get their sample quantity recomputed.
        /// </summary>
        private void SplitRow(Receipt receipt, CheckItem item, decimal qty, int rowIndex)
        {
            var newItem = new CheckItem();

            newItem.SourceId = item.SourceId;
            newItem.OwnerId = item.OwnerId;
            newItem.SourceItemId = item.SourceItemId;
            newItem.ApprovalNumber = item.ApprovalNumber;
            newItem.Dosageform = item.Dosageform;
            newItem.CheckQty = qty;
            newItem.DoubleCheck = item.DoubleCheck;
            newItem.Qty = 0;
            newItem.Manufacturer = item.Manufacturer;
            newItem.PackageQty = item.PackageQty;
            newItem.PackageUnit = item.PackageUnit;
            newItem.SourceItemId = item.SourceItemId;
            newItem.UnitId = item.UnitId;
            newItem.UnitName = item.UnitName;
            newItem.WareClass = item.WareClass;
            newItem.WareCode = item.WareCode;
            newItem.WareId = item.WareId;
            newItem.WareName = item.WareName;
            newItem.WareSpec = item.WareSpec;
            newItem.ProduceDateFormat = item.ProduceDateFormat;
            newItem.ExpireDateFormat = item.ExpireDateFormat;
            newItem.IsScan = item.IsScan;
            newItem.IsCold = item.IsCold;
            newItem.IsGift = item.IsGift;
            // Taking the existing Associated first keeps every split pointing at the original row
            // rather than at an intermediate split.
            newItem.Associated = item.Associated ?? item.Id;

            var (pcsQty, lclQty) = CalcPcsAndLclQty(qty, item.PackageQty);

            newItem.PCS = 0;
            newItem.LCL = 0;

            // Qualified quantity is capped at the check quantity left after the split. With
            // CheckQty 30 and Qty 30, a split of 10 leaves 20 and 20, then PCS 2 and LCL 0 for
            // PackageQty 10. With Qty 12 it stays 12 and CheckQty becomes 20.
            item.Qty = Math.Min(item.Qty, item.CheckQty - qty);
            item.CheckQty = item.CheckQty - qty;
            item.SampleQty = SampleUtils.CalcSampleQty(item.CheckQty, item.PackageQty, receipt?.BillType == 1);
            newItem.SampleQty = SampleUtils.CalcSampleQty(newItem.CheckQty, item.PackageQty, receipt?.BillType == 1);

            // The original row's whole-case and loose counts are rebuilt from its capped Qty so
            // that the CheckItems sum rule still holds.
            var (pcsQty1, lclQty1) = CalcPcsAndLclQty(item.Qty, item.PackageQty);
            item.PCS = pcsQty1;
            item.LCL = lclQty1;

            if (this.gcItems.DataSource is IList<CheckItem> models)
            {
                // The new row is placed at rowIndex + 1 of the bound list, so it appears directly
                // below its source.
                models.Insert(rowIndex + 1, newItem);
            }
            this.gvItems.RefreshData();
        }

        /// <summary>
        /// Splits a quantity into whole cases and loose units, treating a case size of 0 or less as
        /// 1. For example, qty 25 with case size 10: ceiling of 2.5 is 3, minus 1 because the
        /// remainder 5 is above 0, gives 2 cases and 25 - 20 = 5 loose. Qty 30 gives 3 cases and 0
        /// loose.
        /// </summary>
        private Tuple<decimal, decimal> CalcPcsAndLclQty(decimal qty, decimal packageQty)
        {
            packageQty = packageQty <= 0 ? 1 : packageQty;
            decimal pcsQty = Math.Ceiling(qty / packageQty) - (qty % packageQty > 0 ? 1 : 0);
            decimal lclQty = qty - pcsQty * packageQty;
            return new Tuple<decimal, decimal>(pcsQty, lclQty);
        }

        /// <summary>
        /// Assigns a shared box code to the checked rows. They must all be the same ware, and their
        /// total CheckQty must fill whole cases of the first row's case size. For example, with
        /// case size 10, rows of 4 and 6 pass while rows of 4 and 5 are refused. The code is
        /// applied only on OK.
        /// </summary>
        private void btnEncasement_Click(object sender, EventArgs e)
        {
            var rows = this.gvItems.GetSelectedRows();
            if (rows.Length < 1)
            {
                XtraMessageBox.Show(this, "请至少选择两条记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var items = new List<CheckItem>();
            rows.ForEach(x => items.Add(this.gvItems.GetRow(x) as CheckItem));

            var count = items.Select(x => x.WareId).Distinct().Count();
            if (count > 1)
            {
                XtraMessageBox.Show(this, "请选择相同品种！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var packageQty = items.First().PackageQty;
            if (items.Sum(x => x.CheckQty) % packageQty > 0)
            {
                XtraMessageBox.Show(this, "选择品种必须是整件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var frm = new frmBoxCode();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                items.ForEach(x => x.BoxCode = frm.Code);
                this.gvItems.RefreshData();
            }
        }

        /// <summary>
        /// Removes the focused row's box code from every row that carries it, undoing the whole box
        /// rather than just one row.
        /// </summary>
        private void btnCancelBox_Click(object sender, EventArgs e)
        {
            var model = gvItems.GetFocusedRow() as CheckItem;
            if (model.IsNull() || string.IsNullOrEmpty(model.BoxCode))
            {
                XtraMessageBox.Show(this, "请选择拼箱记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (XtraMessageBox.Show(this, "您确认要取消拼箱吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                var boxCode = model.BoxCode;
                if (gvItems.DataSource is IList<CheckItem> models)
                {
                    foreach (var item in models)
                    {
                        if (item.BoxCode == boxCode)
                        {
                            item.BoxCode = null;
                        }
                    }
                }
                this.gvItems.RefreshData();
            }
        }

        private void gvItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }
    }
}
