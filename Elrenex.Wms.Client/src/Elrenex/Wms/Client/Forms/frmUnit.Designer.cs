using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmUnit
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
            txtCode = new TextEdit();
            labelControl2 = new LabelControl();
            btnSaveAndAdd = new SimpleButton();
            btnCancel = new SimpleButton();
            labelControl3 = new LabelControl();
            txtRemark = new MemoEdit();
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            txtName = new TextEdit();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            labelControl1 = new LabelControl();
            btnSave = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.Unit);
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
            txtCode.TabIndex = 2;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "编码不能为空";
            dxValidationProvider.SetValidationRule(txtCode, conditionValidationRule1);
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
            // btnSaveAndAdd
            // 
            btnSaveAndAdd.Location = new Point(197, 165);
            btnSaveAndAdd.Name = "btnSaveAndAdd";
            btnSaveAndAdd.Size = new Size(100, 24);
            btnSaveAndAdd.TabIndex = 5;
            btnSaveAndAdd.Text = "保存并新增(&A)";
            btnSaveAndAdd.Click += btnSaveAndAdd_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 165);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Location = new Point(34, 86);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(28, 14);
            labelControl3.TabIndex = 9;
            labelControl3.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.EnterMoveNextControl = true;
            txtRemark.Location = new Point(102, 85);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.MaxLength = 500;
            txtRemark.Size = new Size(291, 71);
            txtRemark.TabIndex = 3;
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
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "名称不能为空";
            dxValidationProvider.SetValidationRule(txtName, conditionValidationRule2);
            // 
            // alertControl
            // 
            alertControl.AllowHotTrack = false;
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.Bottom;
            alertControl.ShowPinButton = false;
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new Point(34, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(35, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "名称<color=red>*</color>\r\n";
            // 
            // btnSave
            // 
            btnSave.Location = new Point(102, 165);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 4;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // frmUnit
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 211);
            Controls.Add(txtRemark);
            Controls.Add(labelControl3);
            Controls.Add(btnCancel);
            Controls.Add(btnSaveAndAdd);
            Controls.Add(btnSave);
            Controls.Add(txtCode);
            Controls.Add(labelControl2);
            Controls.Add(txtName);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmUnit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "计量单位";
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private BindingSource bindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
