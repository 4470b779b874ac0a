using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmPosition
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
            bindingSource = new BindingSource(components);
            labelControl1 = new LabelControl();
            txtName = new TextEdit();
            labelControl2 = new LabelControl();
            txtCode = new TextEdit();
            labelControl3 = new LabelControl();
            txtRemark = new MemoEdit();
            btnSave = new SimpleButton();
            btnCancel = new SimpleButton();
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.Position);
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new Point(34, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(35, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "名称<color=red>*</color>";
            // 
            // txtName
            // 
            txtName.DataBindings.Add(new Binding("EditValue", bindingSource, "Name", true));
            txtName.EnterMoveNextControl = true;
            dxValidationProvider.SetIconAlignment(txtName, ErrorIconAlignment.MiddleRight);
            txtName.Location = new Point(102, 24);
            txtName.Name = "txtName";
            txtName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtName.Properties.AutoHeight = false;
            txtName.Properties.MaxLength = 100;
            txtName.Properties.NullValuePrompt = "请输入";
            txtName.Size = new Size(291, 24);
            txtName.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "名称不能为空";
            dxValidationProvider.SetValidationRule(txtName, conditionValidationRule1);
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Location = new Point(34, 59);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(35, 14);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "编码<color=red>*</color>";
            // 
            // txtCode
            // 
            txtCode.DataBindings.Add(new Binding("EditValue", bindingSource, "Code", true));
            txtCode.EnterMoveNextControl = true;
            dxValidationProvider.SetIconAlignment(txtCode, ErrorIconAlignment.MiddleRight);
            txtCode.Location = new Point(102, 54);
            txtCode.Name = "txtCode";
            txtCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtCode.Properties.AutoHeight = false;
            txtCode.Properties.MaxLength = 50;
            txtCode.Properties.NullValuePrompt = "请输入";
            txtCode.Size = new Size(291, 24);
            txtCode.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "编码不能为空";
            dxValidationProvider.SetValidationRule(txtCode, conditionValidationRule2);
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(34, 88);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(28, 14);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.Location = new Point(102, 85);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.MaxLength = 500;
            txtRemark.Size = new Size(291, 71);
            txtRemark.TabIndex = 5;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(207, 170);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 6;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 170);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 7;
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
            // frmPosition
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 214);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(txtRemark);
            Controls.Add(labelControl3);
            Controls.Add(txtCode);
            Controls.Add(labelControl2);
            Controls.Add(txtName);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPosition";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "存放位置";
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private BindingSource bindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
