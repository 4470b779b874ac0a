using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 锁定系统：输入当前用户的密码才能解锁
    /// </summary>
    public partial class frmLock : XtraForm
    {
        /// <summary>
        /// 是否已解锁
        /// </summary>
        private bool unlocked = false;

        public frmLock()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var client = this.GetService<IWebClient>();
            lblUser.Text = "当前用户：" + client?.Username;
            txtPassword.Focus();
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            var client = this.GetService<IWebClient>();
            // The password the shared client signs every call with is the one the user logged in with.
            if (client != null && !string.IsNullOrEmpty(txtPassword.Text) && string.Equals(txtPassword.Text, client.Password, StringComparison.Ordinal))
            {
                unlocked = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this, "密码错误，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Text = string.Empty;
                txtPassword.Focus();
            }
        }

        private void frmLock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window's close box and Alt+F4 do not unlock. Ending the whole program
            // (Application.Exit, shutdown) still goes through, so the lock never holds the program open.
            if (!unlocked && (e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None))
            {
                e.Cancel = true;
            }
        }
    }
}
