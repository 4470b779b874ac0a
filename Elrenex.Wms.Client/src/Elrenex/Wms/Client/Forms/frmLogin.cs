/*
 * Checks the entered credentials, passes them to the application's LoginAsync, and closes with OK
 * when that returns no error text. Otherwise it shows the returned text and keeps the dialog open
 * for another try.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 登录：用户名和密码签名登录，失败时显示原因并可重试。
    /// </summary>
    public partial class frmLogin : XtraForm
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private async void btnLogin_Click(object sender, EventArgs e)
        {
            // A username made only of spaces is rejected, but the password is rejected only when
            // empty, so spaces in it are kept.
            if (string.IsNullOrWhiteSpace(txtUsername.Text))
            {
                XtraMessageBox.Show(this, "用户名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUsername.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                XtraMessageBox.Show(this, "密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Focus();
                return;
            }

            btnLogin.Enabled = false;
            // Only the username is trimmed; the password is passed exactly as typed.
            var error = await WmsAppliction.Current.LoginAsync(txtUsername.Text.Trim(), txtPassword.Text);
            // The button comes back on after either outcome so the user can retry.
            btnLogin.Enabled = true;
            if (error == null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this, error, "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The password is selected so that typing again replaces it.
                txtPassword.SelectAll();
                txtPassword.Focus();
            }
        }
    }
}
