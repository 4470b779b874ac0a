/*
 * Lets the user pick a batch for the focused receipt line from a popup grid, then copies that
 * batch's number, produce date and expire date into the line. Typing in the popup editor filters
 * the batch grid by batch number, and Up/Down move the focus inside the grid. Enter, a double
 * click or closing the popup commits the focused batch. On cancel, CloseUp first stores the editor
 * text in EditValue, and Closed then writes that text back as the line's batch number. Two buttons
 * clear a line's batch data or copy one line's warehouse to every line.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Web.Domain;
using DevExpress.XtraGrid.Views.Base;
using Elrenex.Text;
using System.Reflection.Emit;
using System.Linq.Expressions;

namespace Elrenex.Wms.Client.Views
{
    public partial class ReceiptView : DevExpress.XtraEditors.XtraUserControl
    {
        #region 方法、事件

        /// <summary>
        /// Reloads the batch choices whenever the focus moves to another receipt line, unless
        /// closeTips is set.
        /// </summary>
        private void gvItems_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!closeTips && this.gvItems.GetFocusedRow() is ReceiptItem row)
            {
                this.FillBatch(row);
            }
        }

        private void ripeBatch_KeyUp(object sender, KeyEventArgs e)
        {
            if (closeTips)
            {
                return;
            }

            // Each key release other than Up, Down or Enter starts the popup list with no batch focused.
            if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Return)
            {
                this.gvBatch.FocusedRowHandle = -1;
            }

            if (sender is PopupContainerEdit edit)
            {
                // Escape leaves the popup and the filter untouched; the batch focus was already
                // cleared above.
                if (e.KeyCode == Keys.Escape)
                {
                    return;
                }

                // Enter with the popup shut does nothing, so it never opens a popup that would
                // close at once.
                if (!edit.IsPopupOpen && e.KeyCode == Keys.Return)
                {
                    return;
                }

                if (!edit.IsPopupOpen)
                {
                    edit.ShowPopup();
                    edit.Focus();
                }

                // Closing here raises the close events, which commit the batch focused by earlier
                // arrow keys.
                if (e.KeyCode == Keys.Return)
                {
                    edit.ClosePopup();
                }

                string filterText = edit.Text;
                this.gvBatch.ActiveFilterString = null;
                if (!string.IsNullOrEmpty(filterText))
                {
                    // Single quotes are doubled for the filter language, so typing A'1 gives
                    // Contains([BatchNo], 'A''1').
                    this.gvBatch.ActiveFilterString = string.Format("Contains([BatchNo], '{0}')", filterText.Replace("'", "''"));
                }

                if (e.KeyCode == Keys.Down)
                {
                    int index = this.gvBatch.FocusedRowHandle;
                    index += 1;
                    // Down wraps to the top: from the last row (RowCount - 1), or from -1, it
                    // lands on row 0.
                    if (index >= this.gvBatch.RowCount)
                    {
                        index = 0;
                    }
                    this.gvBatch.FocusedRowHandle = index;
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    int index = this.gvBatch.FocusedRowHandle;
                    index -= 1;
                    // Up stops at the first row instead of wrapping; from -1 it goes to -2 and is
                    // raised to 0.
                    if (index < 0)
                    {
                        index = 0;
                    }
                    this.gvBatch.FocusedRowHandle = index;
                    e.Handled = true;
                }
            }
        }

        private void ripeBatch_Closed(object sender, ClosedEventArgs e)
        {
            // On cancel, the text saved by ripeBatch_CloseUp is put back into both the editor and
            // the line, so free text typed without picking a batch is kept as the batch number.
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Cancel && this.gvItems.GetFocusedRow() is ReceiptItem row)
            {
                if (sender is BaseEdit edit)
                {
                    edit.EditValue = this.EditValue;
                }

                row.BatchNo = this.EditValue;
                this.gvItems.RefreshData();
            }
            else
            {
                // Any other close commits only when both a batch and a receipt line are focused;
                // with no batch focused the line stays as it was.
                if (this.gvBatch.GetFocusedRow() is Batch batch && this.gvItems.GetFocusedRow() is ReceiptItem item)
                {
                    if (sender is BaseEdit edit)
                    {
                        edit.Text = batch.BatchNo;
                    }

                    item.BatchNo = batch.BatchNo;
                    item.ProduceDate = batch.ProduceDate;
                    item.ExpireDate = batch.ExpireDate;

                    this.bsItems.ResetCurrentItem();
                }

                // Dropping the focus means the next close commits nothing unless the user picks a
                // row again.
                this.gvBatch.FocusedRowHandle = -1;
            }
        }

        private void gvItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// Enter inside the batch grid closes the owning editor's popup, which commits the focused
        /// batch through ripeBatch_Closed.
        /// </summary>
        private void gvBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.pccBatch.OwnerEdit != null)
                {
                    this.pccBatch.OwnerEdit.ClosePopup();
                }
            }
        }

        private void gvBatch_DoubleClick(object sender, EventArgs e)
        {
            if (this.pccBatch.OwnerEdit != null)
            {
                this.pccBatch.OwnerEdit.ClosePopup();
            }
        }

        private void ripeBatch_BeforePopup(object sender, EventArgs e)
        {
            // Each opening starts with no batch focused and with the filter rebuilt from the
            // current editor text, the same way ripeBatch_KeyUp builds it.
            this.gvBatch.FocusedRowHandle = -1;

            if (sender is PopupContainerEdit edit)
            {
                string filterText = edit.Text;
                this.gvBatch.ActiveFilterString = null;
                if (!string.IsNullOrEmpty(filterText))
                {
                    this.gvBatch.ActiveFilterString = string.Format("Contains([BatchNo], '{0}')", filterText.Replace("'", "''"));
                }
            }
        }

        private void btnClearBatchExpired_Click(object sender, EventArgs e)
        {
            var receiptItem = this.gvItems.GetFocusedRow() as ReceiptItem;

            if (receiptItem.IsNull())
            {
                XtraMessageBox.Show(this, "请选择要清空的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // All three fields are set to empty strings rather than null.
            receiptItem.BatchNo = string.Empty;
            receiptItem.ProduceDate = string.Empty;
            receiptItem.ExpireDate = string.Empty;

            this.gvItems.RefreshData();

        }

        private void ripeBatch_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Runs before ripeBatch_Closed, so EditValue already holds the typed text when that
            // handler restores it.
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Cancel && sender is BaseEdit edit)
            {
                this.EditValue = edit.Text;
            }
        }
        #endregion

        private void btnSameWareHouse_Click(object sender, EventArgs e)
        {

            var row = this.gvItems.GetFocusedRow() as ReceiptItem;
            // The focused line must have a warehouse set; otherwise an error alert is shown and
            // nothing changes.
            if (row != null && !String.IsNullOrEmpty(row.WarehouseId))
            {
                var dataSource = this.bsItems.DataSource as IList<ReceiptItem>;
                // When the bound source is not an IList of ReceiptItem, nothing is copied and no
                // message is shown.
                if (dataSource != null)
                {
                    dataSource.ForEach(x => {
                        x.WarehouseId = row.WarehouseId;
                    });

                    this.gvItems.RefreshData();
                }
            }
            else { alertControl.ShowError(this.ParentForm, "提示", "请选择已设置仓库的明细行"); }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items and is disposed only on an explicit dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
