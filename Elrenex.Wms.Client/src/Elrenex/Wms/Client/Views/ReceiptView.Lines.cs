/*
 * Loads lookup lists into the receipt editors, builds a receipt header and its lines from inbound
 * orders chosen in a dialog, and edits those lines in the gvItems grid. bsBill holds the header
 * Receipt and bsItems holds the line list that gvItems shows, so every routine here changes one of
 * these two sources. Picking orders runs ShowOrder, then ShowOrderItems, then Convert, which
 * divides each order line's open quantity into whole packages and a loose remainder. The grid
 * handlers split rows, copy batch and transport fields to all rows, move the editor on Enter and
 * check cell values before moving. btnSaveAndNew_Click validates, shows a wait form around the
 * awaited SaveAsync, and AddAsync posts the header and lines as one CreateReceiptRequest.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Web.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class ReceiptView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Fire-and-forget loader, so callers continue before the data arrives. The request is sent
        /// with State 0. On a failed response the container editor keeps its previous data source.
        /// </summary>
        private async void LoadContainers()
        {
            var client = this.GetService<IWebClient>();
            var request = new QueryContainerRequest();
            request.State = 0;
            var response = await client.ExecuteAsync<QueryContainerResponse>(request);
            if (response.IsSuccess())
            {
                rigeContainer.DataSource = response.Data;
            }
        }

        /// <summary>
        /// Fills the customer lookup editor from the server. A failed response leaves the editor's
        /// current list unchanged.
        /// </summary>
        private async void LoadCustomers()
        {
            var client = this.GetService<IWebClient>();
            var request = new QueryCustomerRequest();
            var response = await client.ExecuteAsync<QueryCustomerResponse>(request);
            if (response.IsSuccess())
            {
                geCustomer.Properties.DataSource = response.Data;
            }
        }

        /// <summary>
        /// Fills the owner lookup editor in the same way as LoadCustomers. Nothing is shown to the
        /// user on failure.
        /// </summary>
        private async void LoadOwners()
        {
            var client = this.GetService<IWebClient>();
            var request = new QueryOwnerRequest();
            var response = await client.ExecuteAsync<QueryOwnerResponse>(request);
            if (response.IsSuccess())
            {
                geOwner.Properties.DataSource = response.Data;
            }
        }


        /// <summary>
        /// Copies each header field of the receipt, plus its Items list, into one create request.
        /// It shows a success or error alert. It returns the same success flag so the caller can
        /// decide whether to reset the form.
        /// </summary>
        private async Task<bool> AddAsync(Receipt receipt)
        {
            var client = ControlExtensions.GetService<IWebClient>(this);
            var request = new CreateReceiptRequest();
            request.SourceId = receipt.SourceId;
            request.Code = receipt.Code;
            request.BillDate = receipt.BillDate;
            request.BillType = receipt.BillType;
            request.Liaison= receipt.Liaison;
            request.IsCross = receipt.IsCross;
            request.Tel = receipt.Tel;
            request.OwnerId = receipt.OwnerId;
            request.Purchaser = receipt.Purchaser;
            request.DeliveryCode = receipt.DeliveryCode;
            request.DeliveryWay = receipt.DeliveryWay;
            request.CustomerId = receipt.CustomerId;
            request.ConsigneeId = receipt.ConsigneeId;
            request.SourceCode = receipt.SourceCode;
            request.Remark = receipt.Remark;
            request.Items = receipt.Items;
            var response = await client.ExecuteAsync<WebResponse>(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(ParentForm, "提示", "保存成功");
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", response.Msg);
               
            }
            return response.IsSuccess();
        }

        /// <summary>
        /// Stops before any server call if the bound editors fail validation. The wait form is
        /// shown first because SetWaitFormDescription needs an open form. It is closed only after
        /// SaveAsync has been awaited.
        /// </summary>
        private async void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            if (!dxValidationProvider.Validate())
            {
                return;
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm));
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在收货中，请稍后...");
            await SaveAsync(true);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

       
        /// <summary>
        /// A cancelled dialog changes nothing. On OK the header comes from SelectedOrder only,
        /// while the lines come from every selected item with the dialog's SplitZero choice.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            var query = new frmInOrders();
            if(query.ShowDialog(this) == DialogResult.OK)
            {
                this.ShowOrder(query.SelectedOrder, query.SelectedOrders);
                this.ShowOrderItems(query.SelectedItems, query.SplitZero);
                this.geOwner.Focus();
                // Batch number, production date and expiry date are editable only when the order's
                // BillType is OrderTypes.Purchase. For any other type, the values copied from the order stay fixed.
                gcBatchNo.OptionsColumn.AllowEdit = query.SelectedOrder.BillType == OrderTypes.Purchase;
                gcProduceDate.OptionsColumn.AllowEdit = query.SelectedOrder.BillType == OrderTypes.Purchase;
                gcExpireDate.OptionsColumn.AllowEdit = query.SelectedOrder.BillType == OrderTypes.Purchase;
            }
        }

        /// <summary>
        /// Replaces the grid lines with the saved lines of an existing receipt, looked up by its
        /// Id. On failure the current lines stay.
        /// </summary>
        private async void LoadItems(Receipt receipt)
        {
            var client = this.GetService<IWebClient>();
            var request = new QueryReceiptItemRequest();
            request.Id = receipt.Id;
            var response = await client.ExecuteAsync<QueryReceiptItemResponse>(request);
            if (response.IsSuccess())
            {
                bsItems.DataSource = response.Data;
            }
        }


        /// <summary>
        /// Rebinding bsItems to a new list drops any lines and edits already in the grid.
        /// </summary>
        private void ShowOrderItems(IList<InOrderItem> items, bool splitZero)
        {
            this.bsItems.DataSource = Convert(items, splitZero);
        }

        /// <summary>
        /// Builds a new header rather than editing the bound one. Owner, type, customer and contact
        /// fields come from the first order. With several orders only SourceCode reflects all of
        /// them, e.g. orders with source codes A and B give "A,B". ConsigneeId is the logged-in
        /// user's Id, or null when there is no user.
        /// </summary>
        private void ShowOrder(InOrder inOrder, IList<InOrder> orders)
        {
            var bill = new Receipt();
            bill.SourceId = inOrder.Id;
            bill.OwnerId = inOrder.OwnerId;
            bill.IsCross = inOrder.IsCross;
            bill.BillType = inOrder.BillType;
            bill.CustomerId = inOrder.CustomerId;
            if (orders.Count > 1)
            {
                bill.SourceCode = string.Join(",", orders.Select(x => x.SourceCode));
            }
            else
            {
                bill.SourceCode = inOrder.SourceCode;
            }
            bill.DeliveryCode = inOrder.DeliveryCode;
            bill.Liaison = inOrder.Liaison;
            bill.Purchaser = inOrder.Purchaser;
            bill.Tel = inOrder.Tel;
            bill.Remark = inOrder.Remark;
            bill.ConsigneeId = Elrenex.Windows.Forms.Application<WmsAppliction>.Current.User?.Id;
            this.bsBill.DataSource = bill;
        }

        /// <summary>
        /// Loads the lines of a single order and shows them unsplit, because splitZero is false.
        /// </summary>
        private async void LoadOrderItems(InOrder purOrder)
        {
            var client = this.GetService<IWebClient>();
            var request = new QueryInOrderItemRequest();
            request.Id = purOrder.Id;
            var response = await client.ExecuteAsync<QueryInOrderItemResponse>(request);
            if (response.IsSuccess())
            {
                ShowOrderItems(response.Data, false);
            }
        }

        /// <summary>
        /// Open quantity per order line is Qty minus ReceiptQty minus RejectedQty, and a line with
        /// nothing open adds no row. Example with Qty 25, ReceiptQty 3, RejectedQty 2 and
        /// PackageQty 6: the open quantity is 20. With splitZero the line gives a row of 18 (PCS 3,
        /// LCL 0) and a row of 2 (PCS 0, LCL 2). Without splitZero it gives one row of 20 (PCS 3,
        /// LCL 2).
        /// </summary>
        private IList<ReceiptItem> Convert(IList<InOrderItem> items,bool splitZero)
        {
            var models = new List<ReceiptItem>();
            items.ForEach(x => {
                var qty = x.Qty - x.ReceiptQty - x.RejectedQty;
                // Only an exact zero package size becomes 1, so the divisions below cannot divide
                // by zero.
                var packageQty = x.PackageQty == decimal.Zero ? decimal.One : x.PackageQty;
                // The check uses the raw PackageQty, so a zero package size lets any open quantity
                // above zero enter the split. An open quantity equal to one package skips the
                // split and becomes one full-package row below.
                if (splitZero && qty > x.PackageQty)
                {
                    // Ceiling minus one when there is a remainder equals the floor for positive
                    // quantities, e.g. 20/6 gives 4 - 1 = 3 whole packages.
                    var splitPcs = Math.Ceiling(qty / packageQty) - (qty % packageQty > decimal.Zero?1: 0);
                    if (splitPcs > decimal.Zero)
                    {
                        models.Add(Convert(models, x, splitPcs * packageQty, splitPcs, decimal.Zero));
                        // What is left is always less than one package, so the next step adds it
                        // as a loose-only row.
                        qty -= splitPcs * packageQty;
                    }
                }
                if (qty > decimal.Zero)
                {
                    if (qty >=packageQty)
                    {
                        // Same whole-package count as above, e.g. 20 with package 6 gives PCS 3
                        // and LCL 20 - 18 = 2.
                        var pcs = Math.Ceiling(qty / packageQty) - (qty % packageQty >decimal.Zero? 1 : 0);
                        var lcl= qty  - pcs * packageQty;
                        models.Add(Convert(models, x, qty, pcs, lcl));
                    }
                    else
                    {
                        // Less than one package, so the whole quantity counts as loose pieces.
                        models.Add(Convert(models, x, qty, decimal.Zero, qty));
                    }
                }              
            });
            return models;
        }

        /// <summary>
        /// Each row gets a new Guid Id, so rows split from the same order line share SourceItemId
        /// but differ in Id. A null price or tax price counts as 0 in Amount and TaxAmount, e.g.
        /// Price 2.5 and qty 18 give 45.
        /// </summary>
        private ReceiptItem Convert(List<ReceiptItem> models,InOrderItem item,decimal qty,decimal pcs,decimal lcl)
        {
            return new ReceiptItem()
            {
                Id = Guid.NewGuid().ToString(),
                SourceId = item.BillId,
                SourceItemId = item.Id,
                WareCode = item.WareCode,
                WareName = item.WareName,
                WareId = item.WareId,
                WarehouseId = item.WarehouseId,
                ArrivalQty = qty,
                Qty = qty,
                PCS = pcs, 
                LCL = lcl,
                ApprovalNumber = item.ApprovalNumber,
                BatchNo = item.BatchNo,
                SterilizationBatchNo = item.SterilizationBatchNo,
                ProduceDate = item.ProduceDate,
                ExpireDate = item.ExpireDate,
                PackageQty = item.PackageQty,
                ExpireDateFormat = item.ExpireDateFormat,
                ProduceDateFormat = item.ProduceDateFormat,
                ExpireMonth = item.ExpireMonth,
                NearlyExpireDays = item.NearlyExpireDays,
                PackageUnit = item.PackageUnit,
                Dosageform = item.Dosageform,
                Provenance = item.Provenance,
                Storage = item.Storage,
                WareSpec = item.WareSpec,
                Manufacturer = item.Manufacturer,
                UnitName = item.UnitName,
                UnitId = item.UnitId,
                WareClass = item.WareClass,
                Price = item.Price,
                Amount = item.Price.GetValueOrDefault() * qty,
                TaxPrice = item.TaxPrice,
                TaxAmount = item.TaxPrice.GetValueOrDefault() * qty,
                IsCold = item.IsCold,
                IsScan = item.IsScan,
                ProductionLicense = item.ProductionLicense,
                LicenceHolder = item.LicenceHolder
            };
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }

        /// <summary>
        /// On Enter, the pending editor value is checked before the editor moves. An invalid value
        /// keeps focus where it is, and the error text is not shown here. The editor moves right to
        /// the next editable column, wraps to the first editable column of the next row, and after
        /// the last row goes back to row 0.
        /// </summary>
        private void gvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            var rowIndex = this.gvItems.FocusedRowHandle;
            var focusedColumn = this.gvItems.FocusedColumn;
            if (!IsValidColumn(gvItems, focusedColumn, gvItems.EditingValue, out string errorText))
            {
                return;
            }
            var nextColumn = GetNextEditColumn(gvItems, focusedColumn);
            if (nextColumn.IsNull())
            {
                rowIndex++;
                nextColumn = GetFristEditColumn(gvItems);
            }
            if (rowIndex >= this.gvItems.RowCount)
            {
                SetEditCell(gvItems, 0, nextColumn);
                return;
            }            
            SetEditCell(gvItems, rowIndex, nextColumn);
        }

        /// <summary>
        /// Returns the editable column with the lowest VisibleIndex, or null when no column is
        /// editable.
        /// </summary>
        private GridColumn GetFristEditColumn(GridView gridView)
        {
            return gridView.Columns.Where(x => x.OptionsColumn.AllowEdit).OrderBy(x=>x.VisibleIndex).FirstOrDefault( );
        }

        /// <summary>
        /// Scans only the columns placed to the right of the given one and returns the first
        /// editable one. It returns null at the end of the row, which the Enter handler treats as a
        /// row wrap.
        /// </summary>
        private GridColumn GetNextEditColumn(GridView gridView,GridColumn column)
        {
            var columns = gridView.Columns.OrderBy(x => x.VisibleIndex);
            var nextColumns = columns.Where(x => x.VisibleIndex > column.VisibleIndex).ToList();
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
        /// Row and column must be focused before ShowEditor, which opens the in-place editor on the
        /// focused cell.
        /// </summary>
        private void SetEditCell(GridView  gridView,int rowHandle,GridColumn column)
        {
            gridView.FocusedRowHandle = rowHandle;
            gridView.FocusedColumn = column;
            gridView.ShowEditor();
        }


        private void gvItems_ValidateRow(object sender, ValidateRowEventArgs e)
        {
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            this.SplitRow();
        }

        /// <summary>
        /// The dialog receives the row's ArrivalQty as the quantity to split from. With no focused
        /// row an error alert is shown instead.
        /// </summary>
        private void SplitRow()
        {
            var clickItem = this.gvItems.GetFocusedRow() as ReceiptItem;
            if (!clickItem.IsNull())
            {
                var query = new frmSplitRow();
                query.Qty = clickItem.ArrivalQty;
                if (query.ShowDialog(this) == DialogResult.OK)
                {

                    this.SplitRow(clickItem, query.SplitQty, this.gvItems.FocusedRowHandle);
                }
            }
            else
            {
                alertControl.ShowError(base.ParentForm, "提示", "请选择要拆分的明细行！");

            }
        }

        /// <summary>
        /// The new row copies the product, batch, date and price fields and takes the split
        /// quantity. Associated points to the original row's Associated, or to its Id if it has
        /// none, so splitting a split row still links to the first row. Example: ArrivalQty 10
        /// split by 4 leaves the original with 6 and gives the new row 4. The original's Qty is
        /// reset to its new ArrivalQty, and its RejectQty is set to 0. Amounts here use nullable
        /// multiplication, so a null price gives a null amount.
        /// </summary>
        private void SplitRow(ReceiptItem item, decimal qty, int rowIndex)
        {
            var splitItem = new ReceiptItem();
            splitItem.ApprovalNumber = item.ApprovalNumber;
            splitItem.SterilizationBatchNo = item.SterilizationBatchNo;
            splitItem.BatchNo = item.BatchNo;
            splitItem.Dosageform = item.Dosageform;
            splitItem.WarehouseId = item.WarehouseId;
            splitItem.Qty = qty;
            splitItem.ArrivalQty = qty;
            splitItem.ExpireDate = item.ExpireDate;
            splitItem.Manufacturer = item.Manufacturer;
            splitItem.Storage = item.Storage;
            splitItem.Provenance = item.Provenance;
            splitItem.IsCold = item.IsCold;
            splitItem.IsScan = item.IsScan;
            splitItem.PackageQty = item.PackageQty;
            splitItem.PackageUnit = item.PackageUnit;
            splitItem.ProduceDate = item.ProduceDate;
            splitItem.SourceId = item.SourceId;
            splitItem.SourceItemId = item.SourceItemId;
            splitItem.UnitId = item.UnitId;
            splitItem.UnitName = item.UnitName;
            splitItem.WareClass = item.WareClass;
            splitItem.WareCode = item.WareCode;
            splitItem.WareId = item.WareId;
            splitItem.WareName = item.WareName;
            splitItem.WareSpec = item.WareSpec;
            splitItem.LicenceHolder = item.LicenceHolder;
            splitItem.ProductionLicense = item.ProductionLicense;
            splitItem.ExpireDateFormat = item.ExpireDateFormat;
            splitItem.ProduceDateFormat = item.ProduceDateFormat;
            splitItem.ExpireMonth = item.ExpireMonth;
            splitItem.NearlyExpireDays = item.NearlyExpireDays;
            splitItem.Price = item.Price;
            splitItem.Amount = item.Price * qty;
            splitItem.TaxPrice = item.TaxPrice;
            splitItem.TaxAmount = item.TaxPrice * qty;
            
            splitItem.Associated = item.Associated ?? item.Id;
            var pcsAndLcl = CalcPcsAndLclQty(qty,item.PackageQty);
            splitItem.PCS = pcsAndLcl.Item1;
            splitItem.LCL = pcsAndLcl.Item2;
            item.ArrivalQty = item.ArrivalQty - qty;
            item.Qty = item.ArrivalQty;
            item.Amount = item.Price * item.Qty;
            item.TaxAmount = item.TaxPrice * item.Qty;
            item.RejectQty = decimal.Zero;
            var pcsAndLcl2 = CalcPcsAndLclQty(item.Qty, item.PackageQty);
            item.PCS = pcsAndLcl2.Item1;
            item.LCL = pcsAndLcl2.Item2;
            // Inserting through bsItems places the new row directly under the split row.
            this.bsItems.Insert(rowIndex + 1, splitItem);
        }

        /// <summary>
        /// A package size of zero or less counts as 1. Example: qty 14 with package 6 gives 2 whole
        /// packages and 2 loose, and qty 12 gives 2 and 0.
        /// </summary>
        private Tuple<decimal,decimal> CalcPcsAndLclQty(decimal qty,decimal packageQty)
        {
            packageQty = packageQty <= decimal.Zero ? decimal.One : packageQty;
            var pcsQty = Math.Ceiling(qty / packageQty) - (qty % packageQty > decimal.Zero ? 1 : 0);
            var lclQty = qty - pcsQty * packageQty;
            return new Tuple<decimal, decimal>(pcsQty, lclQty);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            this.Apply();
        }

        /// <summary>
        /// Copies the focused row's batch, date and transport fields to every line. When any line
        /// has a different WareId, the user must confirm first, and cancelling leaves all lines
        /// unchanged.
        /// </summary>
        private void Apply()
        {
            var item = this.gvItems.GetFocusedRow() as ReceiptItem;
            if (item.IsNull())
            {
                alertControl.ShowError(base.ParentForm, "提示", "请选择要应用的明细行");
                return;
            }
            var items = this.bsItems.DataSource as IList<ReceiptItem>;
            if (items.IsNull())
            {
                return;
            }
            if (IsAllSame(item, items))
            {
                Apply(item, items);
                return;
            }
            if (XtraMessageBox.Show(this, "存在不同的商品，确认要应用到所有行吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            Apply(item, items);
        }

        /// <summary>
        /// Compares only WareId, and an empty list counts as all the same.
        /// </summary>
        private bool IsAllSame(ReceiptItem item, IList<ReceiptItem> items)
        {
            foreach (var current in items)
            {
                if (current.WareId != item.WareId)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The source row is in the list too, so it is overwritten with its own values. RefreshData
        /// makes the grid redraw the values changed on the bound objects.
        /// </summary>
        private void Apply(ReceiptItem item,IList<ReceiptItem> items)
        {
            items.ForEach(x => {
                x.BatchNo = item.BatchNo;
                x.SterilizationBatchNo = item.SterilizationBatchNo;
                x.ProduceDate = item.ProduceDate;
                x.ExpireDate = item.ExpireDate;
                x.ArrivalTemp = item.ArrivalTemp;
                x.ArrivalTime = item.ArrivalTime;
                x.DeliveryTime = item.DeliveryTime;
                x.StartTemp = item.StartTemp;
                x.StartTime = item.StartTime;
                x.PlateNumber = item.PlateNumber;
                x.TempControl = item.TempControl;
                x.TempStatus = item.TempStatus;
                x.Transport = item.Transport;
                x.TransportTemp = item.TransportTemp;
                x.TransportUnit = item.TransportUnit;
                x.TransportWay = item.TransportWay;
            });
            this.gvItems.RefreshData();
        }

        /// <summary>
        /// Centers indicator text and numbers data rows from 1, so row handle 0 shows "1". The
        /// focused row is skipped and keeps its default indicator. Negative handles are not data
        /// rows, so they get no number.
        /// </summary>
        private void gvItems_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            if (e.Info.IsRowIndicator)
            {
                if (this.gvItems.FocusedRowHandle == e.RowHandle)
                {
                    return;
                }
                if (e.RowHandle < 0)
                {
                    return;
                }
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// With no focused row every value passes. Quantity, arrival quantity and expiry columns go
        /// to their own checks, and any other column passes.
        /// </summary>
        private bool IsValidColumn(GridView view,GridColumn column, object value, out string errorText)
        {
            errorText = null;
            var item = view.GetFocusedRow() as ReceiptItem;
            if (item.IsNull())
            {
                return true;
            }
            switch (column.FieldName)
            {
                case COLUMN_QTY:
                    return IsValidColumn4Qty(item, value, out errorText);
                case COLUMN_ARRIVAL_QTY:
                    return IsValidColumn4ArrivalQty(item, value, out errorText);
                case COLUMN_PRODUCE_DATE:
                    // An empty production date is allowed.
                    if (string.IsNullOrEmpty(System.Convert.ToString(value)))
                    {
                        return true;
                    }
                    if (DateTimeExtensions.TryParse(value, out DateTime date))
                    {
                        // The value is compared with the current date and time, so a date-only
                        // value for today (midnight) passes, while any value later than now fails.
                        if (date >= DateTime.Now)
                        {
                            errorText = "生产日期不能大于当前日期";
                            return false;
                        }
                    }
                    else
                    {
                        errorText = "生产日期格式不正确";
                        return false;
                    }
                    break;
                case COLUMN_EXPIRE_DATE:
                    return IsValidColumn4ExpireDate(item, value, out errorText);
            }
            return true;
        }

        /// <summary>
        /// A quantity must be a number between 0 and the row's ArrivalQty, inclusive. For example,
        /// with ArrivalQty 10 an entry of 12 fails and 10 passes. A null value becomes an empty
        /// string and fails the number parse.
        /// </summary>
        private bool IsValidColumn4Qty(ReceiptItem model, object value, out string errorText)
        {
            errorText = null;
            if (decimal.TryParse(System.Convert.ToString(value), out decimal qty))
            {
                if (qty < decimal.Zero)
                {
                    errorText = "收货数量不能小于0";
                    return false;
                }
                if (model.ArrivalQty < qty)
                {
                    errorText = "收货数量不能大于到货数量";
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

        /// <summary>
        /// An arrival quantity must parse as a number and be strictly above 0. No upper limit is
        /// checked here.
        /// </summary>
        private bool IsValidColumn4ArrivalQty(ReceiptItem model, object value, out string errorText)
        {
            errorText = null;
            if (decimal.TryParse(System.Convert.ToString(value), out decimal arrivalQty))
            {
                if (arrivalQty <= decimal.Zero)
                {
                    errorText = "到货数量必须大于0";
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
    }
}
