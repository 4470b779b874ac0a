using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmAbout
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
            lblName = new LabelControl();
            lblVersion = new LabelControl();
            btnOK = new SimpleButton();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblName.Location = new Point(40, 30);
            lblName.Name = "lblName";
            lblName.Size = new Size(160, 19);
            lblName.TabIndex = 0;
            lblName.Text = "示例仓库管理系统";
            // 
            // lblVersion
            // 
            lblVersion.Location = new Point(40, 66);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(36, 14);
            lblVersion.TabIndex = 1;
            lblVersion.Text = "版本：";
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(218, 110);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 24);
            btnOK.TabIndex = 2;
            btnOK.Text = "确定(&O)";
            btnOK.Click += btnOK_Click;
            // 
            // frmAbout
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnOK;
            ClientSize = new Size(340, 156);
            Controls.Add(btnOK);
            Controls.Add(lblVersion);
            Controls.Add(lblName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "关于";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
