/*
 * Takes an AppId and secret and has the server verify them. It then fetches the granted licence
 * list and closes with DialogResult.OK, leaving the list in Authorizationes. If either response
 * fails, its message appears in an alert and the dialog stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 系统授权：输入授权码（AppId 与密钥）交给服务器验证
    /// </summary>
    public partial class frmAuthorize : XtraForm
    {
        public frmAuthorize()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 验证通过后服务器返回的授权信息
        /// </summary>
        public IList<Authorization> Authorizationes { get; private set; }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            if (!dxValidationProvider.Validate())
            {
                return;
            }
            // The button stays disabled across both awaits, so a second click cannot send
            // overlapping requests. The finally block re-enables it unless the form was disposed
            // on closing.
            btnOK.Enabled = false;
            try
            {
                var client = this.GetService<IWebClient>();
                var request = new AuthorizeVerifyRequest
                {
                    AppId = txtAppId.Text.Trim(),
                    Secret = txtSecret.Text.Trim()
                };
                var response = await client.ExecuteAsync(request);
                if (!response.IsSuccess())
                {
                    alertControl.ShowError(this, "提示", response.Msg);
                    return;
                }
                // The verify reply names the company only; the licences it granted come from the list.
                var listResponse = await client.ExecuteAsync(new AuthorizeAuthorizationRequest());
                if (!listResponse.IsSuccess())
                {
                    alertControl.ShowError(this, "提示", listResponse.Msg);
                    return;
                }
                // A null Data is stored as an empty list, so a successful dialog never leaves
                // Authorizationes null.
                Authorizationes = listResponse.Data ?? new List<Authorization>();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            finally
            {
                if (!this.IsDisposed)
                {
                    btnOK.Enabled = true;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
