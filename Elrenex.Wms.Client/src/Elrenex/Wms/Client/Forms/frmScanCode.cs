using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 扫码识别批号：扫描追溯码，查询码信息后通过 Scan 事件交给调用方
    /// </summary>
    public partial class frmScanCode : XtraForm
    {
        public frmScanCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 连续扫码；为 false 时识别成功一次后关闭
        /// </summary>
        public bool Multiple { get; set; }

        /// <summary>
        /// 识别成功
        /// </summary>
        public event EventHandler<ScanEventArgs> Scan;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Text = Multiple ? "连续扫码" : "扫码";
            this.txtCode.Focus();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                HandleCode(this.txtCode.Text?.Trim());
            }
        }

        private async void HandleCode(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
            // The whole text is selected so that the next scan overwrites it.
            this.txtCode.SelectionStart = 0;
            this.txtCode.SelectionLength = this.txtCode.Text.Length;
            this.txtCode.Enabled = false;
            var client = this.GetService<IWebClient>();
            var request = new GetAlihealthDrugtraceQueryCodedetail();
            request.Code = code;
            var response = await client.ExecuteAsync(request);
            // The form may have been closed while the code was being looked up.
            if (this.IsDisposed)
            {
                return;
            }
            this.txtCode.Enabled = true;
            this.txtCode.Focus();
            if (response.IsSuccess() && response.Data != null)
            {
                var codedetail = response.Data;
                this.txtResult.Text = $"追溯码：{code}\r\n批准文号：{codedetail.ApprovalLicenceNo}\r\n批号：{codedetail.BatchNo}\r\n生产日期：{codedetail.ProduceDate}\r\n有效期至：{codedetail.ExpireDate}";
                // The form is the sender, so a handler can use it as the owner of its prompts.
                this.Scan?.Invoke(this, new ScanEventArgs(code, codedetail));
                if (!Multiple)
                {
                    this.Close();
                }
            }
            else
            {
                var msg = response?.Msg;
                this.txtResult.Text = $"追溯码{code}识别失败：{msg}";
                alertControl.ShowError(this, "提示", string.IsNullOrEmpty(msg) ? "追溯码识别失败！" : msg);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 扫码结果
        /// </summary>
        public class ScanEventArgs : EventArgs
        {
            public ScanEventArgs(string code, AlihealthDrugtraceQueryCodedetail codedetail)
            {
                this.Code = code;
                this.Codedetail = codedetail;
            }

            /// <summary>
            /// 追溯码
            /// </summary>
            public string Code { get; }

            /// <summary>
            /// 码信息
            /// </summary>
            public AlihealthDrugtraceQueryCodedetail Codedetail { get; }
        }
    }
}
