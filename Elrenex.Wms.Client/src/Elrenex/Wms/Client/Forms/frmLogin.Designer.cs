using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            txtUsername = new TextEdit();
            txtPassword = new TextEdit();
            btnLogin = new SimpleButton();
            btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)txtUsername.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(30, 33);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(48, 14);
            labelControl1.Text = "用户名：";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(30, 73);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(48, 14);
            labelControl2.Text = "密　码：";
            // 
            // txtUsername
            // 
            txtUsername.Location = new Point(90, 30);
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(200, 20);
            txtUsername.TabIndex = 0;
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(90, 70);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new Size(200, 20);
            txtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            btnLogin.Location = new Point(90, 115);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(90, 28);
            btnLogin.TabIndex = 2;
            btnLogin.Text = "登录";
            btnLogin.Click += btnLogin_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(200, 115);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 28);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "取消";
            // 
            // frmLogin
            // 
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            ClientSize = new Size(330, 170);
            Controls.Add(labelControl1);
            Controls.Add(labelControl2);
            Controls.Add(txtUsername);
            Controls.Add(txtPassword);
            Controls.Add(btnLogin);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "登录";
            ((System.ComponentModel.ISupportInitialize)txtUsername.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
            ResumeLayout(false);
        }

        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit txtUsername;
        private TextEdit txtPassword;
        private SimpleButton btnLogin;
        private SimpleButton btnCancel;
    }
}
