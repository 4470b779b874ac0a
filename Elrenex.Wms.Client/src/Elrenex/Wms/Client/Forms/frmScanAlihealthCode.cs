/*
 * Collects trace codes for one line. OnLoad shows the line's fields and copies the caller's Codes
 * into a working list bound to the grid. Each Enter in the code box passes the trimmed text to
 * HandleCode. HandleCode rejects repeats and a full quantity locally, asks the server for the
 * code's details, checks approval number, batch and package quantity, then appends the code. OK
 * copies the list back to Codes and fills BatchNo, ProduceDate and ExpireDate from the first
 * accepted scan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 追溯码扫码：为一条明细逐个扫描追溯码
    /// </summary>
    public partial class frmScanAlihealthCode : XtraForm
    {
        /// <summary>
        /// 本次扫码列表（确定时写回 Codes）
        /// </summary>
        private readonly BindingList<AlihealthCode> codes = new BindingList<AlihealthCode>();

        /// <summary>
        /// 扫码得到的批号数据
        /// </summary>
        private AlihealthDrugtraceQueryCodedetail scanned;

        public frmScanAlihealthCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 品名
        /// </summary>
        public string WareName { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApprovalNumber { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Spec { get; set; }

        /// <summary>
        /// 批号；为空时取扫码得到的批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期（扫码得到）
        /// </summary>
        public string ProduceDate { get; set; }

        /// <summary>
        /// 有效期至（扫码得到）
        /// </summary>
        public string ExpireDate { get; set; }

        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// 应扫数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 追溯码；打开前填入已有的码，确定后为扫码结果
        /// </summary>
        public List<AlihealthCode> Codes { get; } = new List<AlihealthCode>();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.lblWareName.Text = $"品名：{WareName}";
            this.lblSpec.Text = $"规格：{Spec}";
            this.lblApprovalNumber.Text = $"批准文号：{ApprovalNumber}";
            this.lblManufacturer.Text = $"生产厂家：{Manufacturer}";
            this.lblBatchNo.Text = $"批号：{BatchNo}";
            // The dialog works on a copy, so Cancel leaves the caller's codes untouched.
            this.codes.Clear();
            foreach (var code in Codes)
            {
                this.codes.Add(code);
            }
            this.gcCodes.DataSource = this.codes;
            this.ShowQty();
            this.txtCode.Focus();
        }

        /// <summary>
        /// Sums package quantities, not rows: codes with quantities 6 and 1 count as 7 toward Qty.
        /// </summary>
        private int ScannedQty
        {
            get { return this.codes.Sum(x => x.Qty); }
        }

        private void ShowQty()
        {
            this.lblQty.Text = $"应扫数量：{Qty}    已扫数量：{ScannedQty}    码数：{this.codes.Count}";
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Only Enter submits, with surrounding spaces trimmed; other keys edit the box as
                // usual.
                HandleCode(this.txtCode.Text?.Trim());
            }
        }

        private async void HandleCode(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
            // Selecting all the text lets the next scan overwrite this one, whatever happens
            // below.
            this.txtCode.SelectionStart = 0;
            this.txtCode.SelectionLength = this.txtCode.Text.Length;
            if (this.codes.Any(x => x.Code == code))
            {
                alertControl.ShowError(this, "提示", $"追溯码{code}已扫描！");
                return;
            }
            // This local check runs before the server call, so no request is sent once the line is
            // full.
            if (ScannedQty >= Qty)
            {
                alertControl.ShowError(this, "提示", $"已扫数量已达到应扫数量{Qty}！");
                return;
            }

            // The box is disabled during the request, then re-enabled and refocused before the
            // result is checked, so every outcome leaves it ready for the next scan.
            this.txtCode.Enabled = false;
            var client = this.GetService<IWebClient>();
            var request = new GetAlihealthDrugtraceQueryCodedetail();
            request.Code = code;
            var response = await client.ExecuteAsync(request);
            this.txtCode.Enabled = true;
            this.txtCode.Focus();
            if (!response.IsSuccess() || response.Data == null)
            {
                // When the server gives no message, a generic one names the code.
                alertControl.ShowError(this, "提示", string.IsNullOrEmpty(response?.Msg) ? $"追溯码{code}识别失败！" : response.Msg);
                return;
            }

            var codedetail = response.Data;
            // A scan may have finished while this one was waiting for the server.
            if (this.codes.Any(x => x.Code == code))
            {
                return;
            }
            // Checked only when the line has an approval number; a mismatch shows a blocking box
            // and the code is not added.
            if (!string.IsNullOrEmpty(ApprovalNumber) && ApprovalNumber != codedetail.ApprovalLicenceNo)
            {
                XtraMessageBox.Show(this, $"批准文号不一致！\r\n明细：{ApprovalNumber}\r\n追溯码：{codedetail.ApprovalLicenceNo}", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // All codes of one line belong to one batch: the line's batch if it has one, else the
            // batch of the first code scanned here.
            var batchNo = !string.IsNullOrEmpty(BatchNo) ? BatchNo : this.scanned?.BatchNo;
            if (!string.IsNullOrEmpty(batchNo) && batchNo != codedetail.BatchNo)
            {
                XtraMessageBox.Show(this, $"批号不一致！\r\n明细：{batchNo}\r\n追溯码：{codedetail.BatchNo}", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A code stands for at least one unit.
            var qty = codedetail.PackageQty > 0 ? codedetail.PackageQty : 1;
            // Example: with Qty 10 and 7 already scanned, 3 remain, so a code with package
            // quantity 4 is refused and the message names the remaining 3.
            if (ScannedQty + qty > Qty)
            {
                XtraMessageBox.Show(this, $"追溯码{code}包装数量为{qty}，超过剩余应扫数量{Qty - ScannedQty}！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The first accepted code is kept. Deleting rows never clears it, so later scans must
            // still match its batch, and OK reads its dates.
            if (this.scanned == null)
            {
                this.scanned = codedetail;
            }
            // The code is added only after every check passes; the grid is then refreshed and
            // focus moves to the new last row.
            this.codes.Add(new AlihealthCode() { Code = code, Qty = qty });
            this.gvCodes.RefreshData();
            this.gvCodes.FocusedRowHandle = this.codes.Count - 1;
            this.ShowQty();
            // Completion is only reported; the dialog stays open until OK.
            if (ScannedQty >= Qty)
            {
                alertControl.ShowSuccess(this, "提示", "已扫描完成！");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removing a row frees its quantity for new scans; focus returns to the code box
            // either way.
            if (this.gvCodes.GetFocusedRow() is AlihealthCode code)
            {
                this.codes.Remove(code);
                this.gvCodes.RefreshData();
                this.ShowQty();
            }
            else
            {
                alertControl.ShowError(this, "提示", "请选择一条记录！");
            }
            this.txtCode.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Codes.Clear();
            this.Codes.AddRange(this.codes);
            // With no scan accepted in this session, BatchNo and the dates keep their incoming
            // values. Otherwise both dates are always taken from the scan, while a BatchNo that is
            // already set is kept.
            if (this.scanned != null)
            {
                if (string.IsNullOrEmpty(BatchNo))
                {
                    BatchNo = this.scanned.BatchNo;
                }
                ProduceDate = this.scanned.ProduceDate;
                ExpireDate = this.scanned.ExpireDate;
            }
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
