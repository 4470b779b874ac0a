namespace Elrenex.Wms.Client.Forms
{
    partial class frmEditPassword
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtOld = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtNew = new DevExpress.XtraEditors.TextEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ((System.ComponentModel.ISupportInitialize)txtOld.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNew.Properties).BeginInit();
            SuspendLayout();
            // 
            // txtOld
            // 
            txtOld.EnterMoveNextControl = true;
            txtOld.Location = new System.Drawing.Point(111, 35);
            txtOld.Name = "txtOld";
            txtOld.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            txtOld.Properties.AutoHeight = false;
            txtOld.Properties.PasswordChar = '*';
            txtOld.Size = new System.Drawing.Size(166, 24);
            txtOld.TabIndex = 0;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(63, 40);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(42, 14);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "原密码";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(63, 71);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(42, 14);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "新密码";
            // 
            // txtNew
            // 
            txtNew.EnterMoveNextControl = true;
            txtNew.Location = new System.Drawing.Point(111, 66);
            txtNew.Name = "txtNew";
            txtNew.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            txtNew.Properties.AutoHeight = false;
            txtNew.Properties.PasswordChar = '*';
            txtNew.Size = new System.Drawing.Size(166, 24);
            txtNew.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(111, 96);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(80, 24);
            btnOK.TabIndex = 2;
            btnOK.Text = "确定(&O)";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(197, 96);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(80, 24);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // alertControl
            // 
            alertControl.AllowHotTrack = false;
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            alertControl.ShowPinButton = false;
            // 
            // frmEditPassword
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(338, 160);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(labelControl2);
            Controls.Add(txtNew);
            Controls.Add(labelControl1);
            Controls.Add(txtOld);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditPassword";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "密码修改";
            ((System.ComponentModel.ISupportInitialize)txtOld.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNew.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.TextEdit txtOld;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNew;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
