/*
 * Handles editing of the receipt detail grid, where each row is a ReceiptItem held in the list
 * behind bsItems. Grid events feed the work: ValidatingEditor asks IsValidColumn whether an edited
 * value may stay, and CellValueChanged routes each changed field to a handler that keeps
 * quantities, dates and the warehouse/area/location chain consistent. CheckItems checks every row
 * before the list is used further, and DeleteRow merges split rows back into their main row. Scan,
 * apply-same and reject buttons write batch, transport and quantity fields straight onto the bound
 * rows, then refresh the grid so it shows the new values.
 */
namespace Elrenex.Wms.Client.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Elrenex.Wms.Client.Forms;
    using Elrenex.Wms.Web;
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;
    using Elrenex.Wms.Web.Reqeust;

    public partial class ReceiptView : XtraUserControl
    {
        #region 效期相关

        /// <summary>
        /// Validates an expiry date typed into the grid against the row's production date, the
        /// current time, the ware's expected shelf life in months and the near-expiry rules;
        /// returns false with errorText set on the first rule that fails.
        /// </summary>
        private bool IsValidColumn4ExpireDate(ReceiptItem model, object value, out string errorText)
        {
            errorText = null;
            var strValue = System.Convert.ToString(value);
            // A blank value is accepted here, so a missing expiry date is not an error while
            // editing.
            if (string.IsNullOrEmpty(strValue))
            {
                //如果值为空，直接返回
                return true;
            }

            DateTime expireDate;
            if (DateTimeExtensions.TryParse(strValue, out expireDate))
            {
                DateTime produceDate;
                // The production-date comparison runs only when the row's ProduceDate parses; an
                // unparsable or empty production date skips this check.
                if (DateTimeExtensions.TryParse(model.ProduceDate, out produceDate))
                {
                    if (expireDate <= produceDate)
                    {
                        errorText = "有效期必须大于生产日期";
                        return false;
                    }
                }

                // The expiry must be strictly later than the current moment, so a value equal to
                // now is rejected.
                if (expireDate <= DateTime.Now)
                {
                    errorText = "有效期必须大于当前日期";
                    return false;
                }

                //有效期月数
                if (model.ExpireMonth != null)
                {
                    //实际效期月数
                    var actualExpireMonth = expireDate.Year * 12 + expireDate.Month - produceDate.Year * 12 - produceDate.Month;
                    // The month count uses only year and month and ignores the day. For example,
                    // produced in month 3 and expiring in month 2 two years later gives 24 + 2 - 3
                    // = 23; with ExpireMonth 24 that is within the allowed one-month tolerance (23
                    // to 25), so it passes.
                    if (actualExpireMonth < model.ExpireMonth - 1 || actualExpireMonth > model.ExpireMonth + 1)
                    {
                        errorText = model.WareName + "有效期月数为" + model.ExpireMonth.ToString() + "，当前为" + actualExpireMonth.ToString() + "个月";
                        return false;
                    }
                }

                // nearyExpireStopIn turns on the near-expiry block; when it is false, no
                // near-expiry check is made.
                if (nearyExpireStopIn)
                {
                    if (model.NearlyExpireDays != null)
                    {
                        // TotalDays keeps the fractional part and the comparison is inclusive.
                        // With NearlyExpireDays 30, an expiry exactly 30 days away is rejected,
                        // while 30.5 days away passes.
                        if (expireDate.Subtract(DateTime.Now).TotalDays <= model.NearlyExpireDays.GetValueOrDefault())
                        {
                            errorText = model.WareName + "有效期小于近效天数" + model.NearlyExpireDays.GetValueOrDefault().ToString();
                            return false;
                        }
                    }
                    else
                    {
                        // Without a per-row NearlyExpireDays, the global nearyExpireDefaultDays
                        // applies only when nearyExpireUseDefaultDay is set; otherwise the row
                        // gets no near-expiry check at all.
                        if (nearyExpireUseDefaultDay)
                        {
                            //如果为从全局参数取值，则需要判断
                            if (expireDate.Subtract(DateTime.Now).TotalDays <= nearyExpireDefaultDays)
                            {
                                errorText = model.WareName + "有效期小于默认近效天数" + nearyExpireDefaultDays.ToString();
                                return false;
                            }
                        }
                    }
                }
            }
            else
            {
                // A non-blank value that does not parse as a date is always rejected.
                errorText = "有效期格式不正确";
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// The grid's validation hook. A false result makes the grid reject the value, and the text
        /// placed in e.ErrorText is the message that gvItems_InvalidValueException then shows.
        /// </summary>
        private void gvItems_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var view = sender as GridView;
            if (view != null)
            {
                string errorText;
                e.Valid = IsValidColumn(view, view.FocusedColumn, e.Value, out errorText);
                e.ErrorText = errorText;
            }
        }

        /// <summary>
        /// Asks whether to abandon the entry. Yes sets ExceptionMode.Ignore so the bad value is
        /// dropped. No leaves the mode unchanged, so the grid handles the invalid value in its
        /// default way.
        /// </summary>
        private void gvItems_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            if (XtraMessageBox.Show(this.ParentForm, e.ErrorText + "，是否放弃录入？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                e.ExceptionMode = ExceptionMode.Ignore;
            }
        }

        /// <summary>
        /// The row is taken from the focused row, not from the event's row handle, so the handler
        /// relies on the edited cell belonging to the focused row.
        /// </summary>
        private void gvItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var view = sender as GridView;
            ReceiptItem model;
            if (view != null && (model = view.GetFocusedRow() as ReceiptItem) != null)
            {
                HandleCellValueChanged(model, e.Column, e.Value);
            }
        }

        /// <summary>
        /// Dispatches on the column's field name; changes to any field not listed here get no
        /// follow-up.
        /// </summary>
        private void HandleCellValueChanged(ReceiptItem model, GridColumn column, object value)
        {
            switch (column.FieldName)
            {
                case COLUMN_QTY:
                    HandleQtyCellValueChanged(model, value);
                    break;
                case COLUMN_ARRIVAL_QTY:
                    HandleArrivalQtyCellValueChanged(model, value);
                    break;
                case COLUMN_WAREHOUSE_ID:
                    HandleWarehouseCellValueChanged(model, value);
                    break;
                case COLUMN_AREA_ID:
                    HandleAreaCellValueChanged(model, value);
                    break;
                case COLUMN_PRODUCE_DATE:
                    HandleProcuceDateCellValueChanged(model, value);
                    break;
                case COLUMN_EXPIRE_DATE:
                    HandleExpireDateCellValueChanged(model, value);
                    break;
                case COLUMN_PCS:
                    HandlePCSValueChanged(model, value);
                    break;
            }
        }

        /// <summary>
        /// Only string values are normalised through FormatDate with a "-" separator; a value of
        /// any other type leaves ProduceDate untouched.
        /// </summary>
        private void HandleProcuceDateCellValueChanged(ReceiptItem model, object value)
        {
            if (model.IsNull())
            {
                return;
            }

            var strVal = value as string;
            if (strVal != null)
            {
                model.ProduceDate = strVal.FormatDate("-");
            }
        }

        private void HandlePCSValueChanged(ReceiptItem model, object value)
        {
            if (model.IsNull())
            {
                return;
            }

            if (value is decimal)
            {
                var decimalVal = (decimal)value;

            }

        }

        /// <summary>
        /// Same pattern as the production-date handler: a string value is normalised with
        /// FormatDate("-") into ExpireDate, and any other type is ignored.
        /// </summary>
        private void HandleExpireDateCellValueChanged(ReceiptItem model, object value)
        {
            if (model.IsNull())
            {
                return;
            }

            var strVal = value as string;
            if (strVal != null)
            {
                model.ExpireDate = strVal.FormatDate("-");
            }
        }

        /// <summary>
        /// Loads the known batches for the row's ware from the web service, adds batches already
        /// typed into local rows, and rebinds the batch grid with the newest first.
        /// </summary>
        private async void FillBatch(ReceiptItem model)
        {
            var client = this.GetService<IWebClient>();
            var request = new QueryBatchRequest();
            request.WareId = model.WareId;
            var batchs = new List<Batch>();

            var response = await client.ExecuteAsync(request);
            // If the request fails, the list still gets the locally entered batches below, so the
            // batch grid is never left stale.
            if (response.IsSuccess())
            {
                batchs.AddRange(response.Data);
            }

            // The data source is cleared before the new list is assigned so the batch grid rebinds
            // to a fresh list.
            gcBatch.DataSource = null;

            FillBatchs(model, batchs);

            //重新加载数据源
            gcBatch.DataSource = batchs.OrderByDescending(x => x.ModifiedTime).ToList();
            gvBatch.RefreshData();
            // Clearing the filter and the selection makes every loaded batch visible and leaves
            // none preselected.
            gvBatch.ActiveFilterString = null;
            gvBatch.ClearSelection();
        }


        /// <summary>
        /// Adds a Batch for each row of the same ware that has a batch number, a production date
        /// and an expiry date, unless a batch with the same three values is already in the list.
        /// ModifiedTime is set to now so these rows sort first in FillBatch's descending order.
        /// </summary>
        private void FillBatchs(ReceiptItem receiptItem, List<Batch> batchs)
        {
            var items = this.bsItems.DataSource as IList<ReceiptItem>;
            if (items != null)
            {
                var waresItems = items.Where(x => x.WareId == receiptItem.WareId);
                foreach (var item in waresItems)
                {
                    if (!string.IsNullOrEmpty(item.BatchNo) && !string.IsNullOrEmpty(item.ProduceDate) && !string.IsNullOrEmpty(item.ExpireDate))
                    {
                        if (!batchs.Any(x => x.BatchNo == item.BatchNo && x.ProduceDate == item.ProduceDate && x.ExpireDate == item.ExpireDate))
                        {
                            batchs.Add(new Batch
                            {
                                BatchNo = item.BatchNo,
                                ProduceDate = item.ProduceDate,
                                ExpireDate = item.ExpireDate,
                                ModifiedTime = DateTime.Now
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the reject, whole-package and loose quantities from the accepted quantity.
        /// For example, ArrivalQty 30, qty 25 and PackageQty 12 give RejectQty 5, PCS = truncate(25
        /// / 12) = 2 and LCL = 25 - 2 * 12 = 1.
        /// </summary>
        private void HandleQtyCellValueChanged(ReceiptItem model, object value)
        {
            decimal qty;
            if (value.TryParse(out qty))
            {
                model.RejectQty = model.ArrivalQty - qty;
                // A package size of zero or less is treated as 1 so the division is safe; then PCS
                // equals qty and LCL is 0.
                var packageQty = model.PackageQty > 0 ? model.PackageQty : 1;
                model.PCS = Math.Truncate(qty / packageQty);
                model.LCL = qty - model.PCS * packageQty;
            }
        }

        /// <summary>
        /// Setting Qty to the arrival quantity first means RejectQty always comes out 0 here, so a
        /// new arrival quantity accepts everything until Qty is edited separately.
        /// </summary>
        private void HandleArrivalQtyCellValueChanged(ReceiptItem model, object value)
        {
            decimal arrivalQty;
            if (value.TryParse(out arrivalQty))
            {
                model.Qty = arrivalQty;
                model.RejectQty = arrivalQty - model.Qty;
                var packageQty = model.PackageQty > 0 ? model.PackageQty : 1;
                model.PCS = Math.Truncate(arrivalQty / packageQty);
                model.LCL = arrivalQty - model.PCS * packageQty;
            }
        }

        /// <summary>
        /// Checks the whole list before it is used further and stops at the first failing row,
        /// naming the ware in errorText. The order of checks decides which message appears when a
        /// row breaks several rules.
        /// </summary>
        private bool CheckItems(IList<ReceiptItem> models, out string errorText)
        {
            errorText = null;
            // An empty list is rejected outright.
            if (models.Count <= 0)
            {
                errorText = "明细项不能为空";
                return false;
            }

            foreach (var receiptItem in models)
            {
                if (string.IsNullOrEmpty(receiptItem.WarehouseId))
                {
                    errorText = receiptItem.WareName + "收货仓库不能为空";
                    return false;
                }

                if (receiptItem.ArrivalQty < receiptItem.Qty)
                {
                    errorText = receiptItem.WareName + "收货数量不能大于到货数量";
                    return false;
                }


                // Enforces PCS * PackageQty + LCL == Qty using the row's actual PackageQty, the
                // relation the quantity handlers maintain.
                if ((receiptItem.PCS * receiptItem.PackageQty) + receiptItem.LCL != receiptItem.Qty)
                {
                    errorText = receiptItem.WareName + "整件数量和零散数量之和必须等于收货合格数量";
                    return false;
                }

                if (receiptItem.ArrivalQty <= 0)
                {
                    errorText = receiptItem.WareName + "到货数量必须大于0";
                    return false;
                }

                // DateTime.MinValue marks a blank date, so the later checks can tell an absent
                // date from a parsed one.
                DateTime produceDate = DateTime.MinValue;
                if (!string.IsNullOrEmpty(receiptItem.ProduceDate) && !DateTimeExtensions.TryParse(receiptItem.ProduceDate, out produceDate))
                {
                    errorText = receiptItem.WareName + "生产日期格式不正确";
                    return false;
                }

                DateTime expireDate = DateTime.MinValue;
                if (!string.IsNullOrEmpty(receiptItem.ExpireDate) && !DateTimeExtensions.TryParse(receiptItem.ExpireDate, out expireDate))
                {
                    errorText = receiptItem.WareName + "有效期格式不正确";
                    return false;
                }

                // When ProduceDate is blank, produceDate stays MinValue, so the
                // expiry-before-production check cannot fail.
                if (!string.IsNullOrEmpty(receiptItem.ExpireDate))
                {
                    if (expireDate < produceDate)
                    {
                        errorText = receiptItem.WareName + "有效期必须大于生产日期";
                        return false;
                    }

                    if (receiptItem.ExpireMonth != null)
                    {
                        //实际效期月数
                        var actualExpireMonth = expireDate.Year * 12 + expireDate.Month - produceDate.Year * 12 - produceDate.Month;
                        if (actualExpireMonth < receiptItem.ExpireMonth - 1 || actualExpireMonth > receiptItem.ExpireMonth + 1)
                        {
                            errorText = receiptItem.WareName + "有效期月数为" + receiptItem.ExpireMonth.ToString() + "，当前为" + actualExpireMonth.ToString() + "个月";
                            return false;
                        }
                    }
                }



                // The near-expiry rules match the editor validation but are skipped when no expiry
                // date was entered. This list-wide check has no comparison against the current
                // date.
                if (this.nearyExpireStopIn && expireDate != DateTime.MinValue)
                {
                    if (receiptItem.NearlyExpireDays != null)
                    {
                        if (expireDate.Subtract(DateTime.Now).TotalDays <= receiptItem.NearlyExpireDays.GetValueOrDefault())
                        {
                            errorText = receiptItem.WareName + "有效期小于近效天数" + receiptItem.NearlyExpireDays.GetValueOrDefault().ToString();
                            return false;
                        }
                    }
                    else
                    {
                        if (nearyExpireUseDefaultDay)
                        {
                            //如果为从全局参数取值，则需要判断
                            if (expireDate.Subtract(DateTime.Now).TotalDays <= nearyExpireDefaultDays)
                            {
                                errorText = receiptItem.WareName + "有效期小于默认近效天数" + nearyExpireDefaultDays.ToString();
                                return false;
                            }
                        }
                    }
                }

                //校验时间
                if (receiptItem.StartTime != null && receiptItem.ArrivalTime != null && receiptItem.StartTime >= receiptItem.ArrivalTime)
                {
                    errorText = receiptItem.WareName + "启运时间不能大于到货时间";
                    return false;
                }

                // An arrival time in the future is rejected; a missing ArrivalTime passes here
                // unless the row is cold-chain.
                if (receiptItem.ArrivalTime != null && receiptItem.ArrivalTime > DateTime.Now)
                {
                    errorText = receiptItem.WareName + "到货时间不能大于当前时间";
                    return false;
                }

                // Cold-chain rows must carry the full set of transport details. The three
                // temperature fields are checked with IsNullOrEmpty, so whitespace passes for
                // them, while the other text fields are checked with IsNullOrWhiteSpace.
                if (receiptItem.IsCold)
                {
                    //校验冷链习性信息
                    if (receiptItem.DeliveryTime == null)
                    {
                        errorText = receiptItem.WareName + "无发货时间";
                        return false;
                    }

                    if (receiptItem.StartTime == null)
                    {
                        errorText = receiptItem.WareName + "无启运时间";
                        return false;
                    }

                    if (receiptItem.ArrivalTime == null)
                    {
                        errorText = receiptItem.WareName + "无到货时间";
                        return false;
                    }

                    if (string.IsNullOrEmpty(receiptItem.StartTemp))
                    {
                        errorText = receiptItem.WareName + "无启运温度";
                        return false;
                    }

                    if (string.IsNullOrEmpty(receiptItem.TransportTemp))
                    {
                        errorText = receiptItem.WareName + "无运输温度";
                        return false;
                    }

                    if (string.IsNullOrEmpty(receiptItem.ArrivalTemp))
                    {
                        errorText = receiptItem.WareName + "无到货温度";
                        return false;
                    }

                    if (string.IsNullOrWhiteSpace(receiptItem.TransportWay))
                    {
                        errorText = receiptItem.WareName + "无运输方式";
                        return false;
                    }

                    if (string.IsNullOrWhiteSpace(receiptItem.TransportUnit))
                    {
                        errorText = receiptItem.WareName + "无运输单位";
                        return false;
                    }

                    if (string.IsNullOrWhiteSpace(receiptItem.PlateNumber))
                    {
                        errorText = receiptItem.WareName + "无车牌号码";
                        return false;
                    }

                    if (string.IsNullOrWhiteSpace(receiptItem.TempControl))
                    {
                        errorText = receiptItem.WareName + "无温控方式";
                        return false;
                    }

                    if (string.IsNullOrWhiteSpace(receiptItem.TempStatus))
                    {
                        errorText = receiptItem.WareName + "无温控状况";
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Maps the customer type code to its display text: 0 is supplier, 1 is customer, 2 is
        /// customer-and-supplier. Any other integer keeps the grid's default text.
        /// </summary>
        private void gvCustomer_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //设置往来单位的显示
            if (e.Column == this.gcCustomerType && e.Value is int)
            {
                var intVal = (int)e.Value;
                switch (intVal)
                {
                    case 0:  //0-供应商,  1-客户, 2-客户供应商
                        e.DisplayText = "供应商";
                        break;
                    case 1:
                        e.DisplayText = "客户";
                        break;
                    case 2:
                        e.DisplayText = "客户供应商";
                        break;
                }
            }
        }

      

        /// <summary>
        /// 删除行
        /// </summary>
        private void DeleteRow()
        {
            // Removes the current row. A row with an empty Associated is a main row; any other row
            // is a split row whose Associated holds its main row's Id.
            var model = this.bsItems.Current;
            ReceiptItem receiptItem;
            IList<ReceiptItem> items;
            if ((receiptItem = model as ReceiptItem) != null && (items = bsItems.DataSource as IList<ReceiptItem>) != null)
            {
                if (string.IsNullOrEmpty(receiptItem.Associated))
                {
                    //如果是主记录
                    if (XtraMessageBox.Show(this, "确认要主记录删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The main row is removed before its split rows are looked up. If the user
                        // declines the second prompt, the split rows stay in the list, still
                        // pointing at the removed Id.
                        this.bsItems.RemoveCurrent();
                        var linkItems = items.Where(x => x.Associated == receiptItem.Id).ToList();
                        if (linkItems.Count() > 0)
                        {
                            if (XtraMessageBox.Show(this, "主记录存在拆分行，是否一并删除？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                foreach (var item in linkItems)
                                {
                                    items.Remove(item);
                                }
                                // The split rows were removed from the underlying list, not
                                // through the binding source, so ResetBindings is needed for the
                                // grid to reflect it.
                                this.bsItems.ResetBindings(false);
                            }
                        }
                    }
                }
                else
                {
                    //如果是拆分行
                    var mainItem = items.FirstOrDefault(x => x.Id == receiptItem.Associated);
                    // A split row's arrival, accepted and reject quantities are added back to its
                    // main row, and PCS/LCL are recomputed from the new Qty. If no main row is
                    // found, the split row is simply removed without a prompt.
                    if (!mainItem.IsNull())
                    {
                        mainItem.ArrivalQty += receiptItem.ArrivalQty;
                        mainItem.Qty += receiptItem.Qty;
                        mainItem.RejectQty += receiptItem.RejectQty;
                        var pcsAndLcl = CalcPcsAndLclQty(mainItem.Qty, mainItem.PackageQty);
                        mainItem.PCS = pcsAndLcl.Item1;
                        mainItem.LCL = pcsAndLcl.Item2;
                    }

                    this.bsItems.RemoveCurrent();
                }
            }
        }

 

        /// <summary>
        /// Changing the warehouse clears the area and location, because they belong to the old
        /// warehouse, and reloads the area choices for the new one.
        /// </summary>
        private void HandleWarehouseCellValueChanged(ReceiptItem model, object value)
        {
            if (!model.IsNull())
            {
                model.AreaId = null;
                model.LocationId = null;
            }

            LoadAreas(value as string);
        }

        /// <summary>
        /// Changing the area clears only the location and reloads locations for the row's warehouse
        /// and the new area.
        /// </summary>
        private void HandleAreaCellValueChanged(ReceiptItem model, object value)
        {
            if (!model.IsNull())
            {
                model.LocationId = null;
            }

            LoadLocations(model.WarehouseId, value as string);
        }


        private void btnScanCode_Click(object sender, EventArgs e)
        {
            ScanCode();
        }

        /// <summary>
        /// Opens the scan form without blocking the view. It opens only when a row is focused;
        /// otherwise an alert is shown.
        /// </summary>
        private void ScanCode()
        {
            ReceiptItem item;
            if ((item = this.gvItems.GetFocusedRow() as ReceiptItem) != null)
            {
                var frm = new frmScanCode();
                frm.Scan += new EventHandler<frmScanCode.ScanEventArgs>(ScanCodeFocusedRow);
                frm.Show(this.ParentForm);
            }
            else
            {
                this.alertControl.ShowError(this.ParentForm, "提示", "请选择一条记录！");
            }
        }

        /// <summary>
        /// Each scan applies to whichever row is focused when the scan arrives. Because the scan
        /// form is modeless, that may not be the row that was focused when it opened.
        /// </summary>
        private void ScanCodeFocusedRow(object sender, frmScanCode.ScanEventArgs e)
        {
            ReceiptItem item;
            if ((item = this.gvItems.GetFocusedRow() as ReceiptItem) != null)
            {
                // A matching approval number applies the scan directly; a mismatch asks for
                // confirmation before overwriting batch number and dates.
                if (item.ApprovalNumber == e.Codedetail.ApprovalLicenceNo || (item.ApprovalNumber != e.Codedetail.ApprovalLicenceNo && XtraMessageBox.Show(sender as IWin32Window, "批准文号/注册证号(备案号)不一致，确认要设置该批号数据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK))
                {
                    item.BatchNo = e.Codedetail.BatchNo;
                    item.ProduceDate = e.Codedetail.ProduceDate;
                    item.ExpireDate = e.Codedetail.ExpireDate;
                    this.gvItems.RefreshRow(this.gvItems.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Multi-scan mode routes every scan to the overload that updates all matching rows instead
        /// of only the focused one.
        /// </summary>
        private void btnScanCodes_Click(object sender, EventArgs e)
        {
            var frm = new frmScanCode();
            frm.Multiple = true;
            frm.Scan += new EventHandler<frmScanCode.ScanEventArgs>(ScanCode);
            frm.Show(this.ParentForm);
        }

        /// <summary>
        /// Writes the scanned batch number and dates to every row handle from 0 to RowCount - 1
        /// whose ApprovalNumber equals the scanned licence number; rows that don't match are left
        /// as they are.
        /// </summary>
        private void ScanCode(object sender, frmScanCode.ScanEventArgs e)
        {
            for (var i = 0; i < this.gvItems.RowCount; i++)
            {
                var receiptItem = this.gvItems.GetRow(i) as ReceiptItem;
                if (receiptItem != null && (receiptItem.ApprovalNumber == e.Codedetail.ApprovalLicenceNo))
                {
                    receiptItem.BatchNo = e.Codedetail.BatchNo;
                    receiptItem.ProduceDate = e.Codedetail.ProduceDate;
                    receiptItem.ExpireDate = e.Codedetail.ExpireDate;
                }
            }

            this.gvItems.RefreshData();
        }

        private void bbiDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteRow();
        }

        private void bbiScan_ItemClick(object sender, ItemClickEventArgs e)
        {
            ScanCode();
        }

        /// <summary>
        /// Requires a customer to be selected in geCustomer before opening the annex viewer for
        /// that customer's Id.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            var editValue = this.geCustomer.EditValue as string;
            if (string.IsNullOrEmpty(editValue))
            {
                XtraMessageBox.Show(sender as IWin32Window, "请先选择往来单位！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            var frm = new frmViewCustomerAnnex();
            frm.CustomerId = editValue;
            frm.Show(this);
        }

        private void btnApplySameWare_Click(object sender, EventArgs e)
        {
            ApplySame();
        }

        private void ApplySame()
        {
            ReceiptItem item;
            if ((item = this.gvItems.GetFocusedRow() as ReceiptItem) != null)
            {
                ApplySame(item);
            }
            else
            {
                this.alertControl.ShowError(this.ParentForm, "提示", "请选择要应用的明细行");
            }
        }

        /// <summary>
        /// Copies batch, date and transport/cold-chain fields from the given row to every row with
        /// the same WareId, including itself. Quantities are not copied.
        /// </summary>
        private void ApplySame(ReceiptItem item)
        {
            var items = this.bsItems.DataSource as IList<ReceiptItem>;
            if (items != null)
            {
                foreach (var i in items)
                {
                    if (i.WareId != item.WareId)
                        continue;

                    i.BatchNo = item.BatchNo;
                    i.ProduceDate = item.ProduceDate;
                    i.ExpireDate = item.ExpireDate;
                    i.ArrivalTemp = item.ArrivalTemp;
                    i.ArrivalTime = item.ArrivalTime;
                    i.DeliveryTime = item.DeliveryTime;
                    i.StartTemp = item.StartTemp;
                    i.StartTime = item.StartTime;
                    i.PlateNumber = item.PlateNumber;
                    i.TempControl = item.TempControl;
                    i.TempStatus = item.TempStatus;
                    i.Transport = item.Transport;
                    i.TransportTemp = item.TransportTemp;
                    i.TransportUnit = item.TransportUnit;
                    i.TransportWay = item.TransportWay;
                }
            }
            this.gvItems.RefreshData();
        }

        /// <summary>
        /// Rejects the focused row fully: the accepted quantity and its whole/loose split become 0,
        /// and the whole arrival quantity becomes the reject quantity.
        /// </summary>
        private void btnReject_Click(object sender, EventArgs e)
        {
            ReceiptItem item;
            if ((item = this.gvItems.GetFocusedRow() as ReceiptItem) != null)
            {
                item.Qty = 0;
                item.PCS = 0;
                item.LCL = 0;
                item.RejectQty = item.ArrivalQty;
                this.gvItems.RefreshRow(this.gvItems.FocusedRowHandle);
            }
            else
            {
                this.alertControl.ShowError(this.ParentForm, "提示", "请选择拒收记录！");
            }
        }

        /// <summary>
        /// Applies the same full rejection to every row in the bound list, then refreshes the whole
        /// grid.
        /// </summary>
        private void bbiAllReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var items = this.bsItems.DataSource as IList<ReceiptItem>;
            if (items != null)
            {
                foreach (var item in items)
                {
                    item.Qty = 0;
                    item.PCS = 0;
                    item.LCL = 0;
                    item.RejectQty = item.ArrivalQty;
                }
            }
            this.gvItems.RefreshData();
        }
    }
}
