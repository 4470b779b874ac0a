/*
 * Lets the signed-in user change their password. The OK handler checks that both boxes hold text,
 * then passes the current application user and both entries to EditPassword. EditPassword sends an
 * EditPasswordRequest through the IWebClient service and awaits the reply. On success the form
 * closes; on failure the server's message is shown and the form stays open for another try.
 */
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using System;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Forms
{
    public partial class frmEditPassword : DevExpress.XtraEditors.XtraForm
    {
        public frmEditPassword()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty. Focus goes back to the empty box so the user
            // can retype there.
            if (string.IsNullOrWhiteSpace(txtOld.Text))
            {
                alertControl.ShowError(this,"提示","原密码不能未空！");
                txtOld.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtNew.Text))
            {
                alertControl.ShowError(this, "提示", "新密码不能未空！");
                txtNew.Focus();
                return;
            }

            var user = Elrenex.Windows.Forms.Application<WmsAppliction>.Current.User;
            EditPassword(user, txtOld.Text, txtNew.Text);
        }

        private async void EditPassword(User user, string oldPassword, string newPassword)
        {
            var client = this.GetService<IWebClient>();
            var request = new EditPasswordRequest();
            request.Id = user.Id;
            request.OldPassword = oldPassword;
            request.NewPassword = newPassword;

            // The click handler returns at this await, so the form stays open and usable until the
            // response arrives.
            var response = await client.ExecuteAsync(request);

            if (response.IsSuccess())
            {
                // After a successful change this shared client signs with the new password.
                client.Password = newPassword;
                alertControl.ShowSuccess(this, "提示", "修改成功：）");

                this.Close();
            }
            else
            {
                alertControl.ShowError(this, "提示", response.Msg);
            }
        }
    }
}
