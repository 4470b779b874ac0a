using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmLock
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new LabelControl();
            lblUser = new LabelControl();
            labelControl1 = new LabelControl();
            txtPassword = new TextEdit();
            btnUnlock = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Location = new Point(40, 24);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(196, 14);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "系统已锁定，请输入密码解锁。";
            // 
            // lblUser
            // 
            lblUser.Location = new Point(40, 54);
            lblUser.Name = "lblUser";
            lblUser.Size = new Size(60, 14);
            lblUser.TabIndex = 1;
            lblUser.Text = "当前用户：";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(40, 89);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(28, 14);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "密码";
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(88, 84);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.AutoHeight = false;
            txtPassword.Properties.NullValuePrompt = "请输入密码";
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new Size(210, 24);
            txtPassword.TabIndex = 3;
            // 
            // btnUnlock
            // 
            btnUnlock.Location = new Point(208, 124);
            btnUnlock.Name = "btnUnlock";
            btnUnlock.Size = new Size(90, 24);
            btnUnlock.TabIndex = 4;
            btnUnlock.Text = "解锁(&U)";
            btnUnlock.Click += btnUnlock_Click;
            // 
            // frmLock
            // 
            AcceptButton = btnUnlock;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(340, 172);
            ControlBox = false;
            Controls.Add(btnUnlock);
            Controls.Add(txtPassword);
            Controls.Add(labelControl1);
            Controls.Add(lblUser);
            Controls.Add(lblTitle);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLock";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "锁定系统";
            FormClosing += frmLock_FormClosing;
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnUnlock;
    }
}
