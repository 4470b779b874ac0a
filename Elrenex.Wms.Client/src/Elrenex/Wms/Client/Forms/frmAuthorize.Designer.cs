using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmAuthorize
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
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            labelControl1 = new LabelControl();
            txtAppId = new TextEdit();
            labelControl2 = new LabelControl();
            txtSecret = new TextEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ((System.ComponentModel.ISupportInitialize)txtAppId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSecret.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new Point(34, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(42, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "AppId<color=red>*</color>";
            // 
            // txtAppId
            // 
            txtAppId.EnterMoveNextControl = true;
            dxValidationProvider.SetIconAlignment(txtAppId, ErrorIconAlignment.MiddleRight);
            txtAppId.Location = new Point(102, 24);
            txtAppId.Name = "txtAppId";
            txtAppId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtAppId.Properties.AutoHeight = false;
            txtAppId.Properties.MaxLength = 100;
            txtAppId.Properties.NullValuePrompt = "请输入";
            txtAppId.Size = new Size(291, 24);
            txtAppId.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "AppId不能为空";
            dxValidationProvider.SetValidationRule(txtAppId, conditionValidationRule1);
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Location = new Point(34, 59);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(35, 14);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "密钥<color=red>*</color>";
            // 
            // txtSecret
            // 
            txtSecret.EnterMoveNextControl = true;
            dxValidationProvider.SetIconAlignment(txtSecret, ErrorIconAlignment.MiddleRight);
            txtSecret.Location = new Point(102, 54);
            txtSecret.Name = "txtSecret";
            txtSecret.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtSecret.Properties.AutoHeight = false;
            txtSecret.Properties.MaxLength = 500;
            txtSecret.Properties.NullValuePrompt = "请输入";
            txtSecret.Size = new Size(291, 24);
            txtSecret.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "密钥不能为空";
            dxValidationProvider.SetValidationRule(txtSecret, conditionValidationRule2);
            // 
            // btnOK
            // 
            btnOK.Location = new Point(207, 96);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 24);
            btnOK.TabIndex = 4;
            btnOK.Text = "授权(&O)";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 96);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // alertControl
            // 
            alertControl.AllowHotTrack = false;
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.Bottom;
            alertControl.ShowPinButton = false;
            // 
            // frmAuthorize
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 140);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(txtSecret);
            Controls.Add(labelControl2);
            Controls.Add(txtAppId);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAuthorize";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "系统授权";
            ((System.ComponentModel.ISupportInitialize)txtAppId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSecret.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAppId;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSecret;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
