using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmNearExpiry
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
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            bindingSource = new BindingSource(components);
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            labelControl1 = new LabelControl();
            txtCode = new TextEdit();
            labelControl2 = new LabelControl();
            txtName = new TextEdit();
            labelControl3 = new LabelControl();
            seDays = new SpinEdit();
            labelControl4 = new LabelControl();
            txtRemark = new MemoEdit();
            btnSave = new SimpleButton();
            btnSaveAndAdd = new SimpleButton();
            btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seDays.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.NearExpiry);
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new Point(34, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.TabIndex = 1;
            labelControl1.Text = "编码<color=red>*</color>";
            // 
            // txtCode
            // 
            txtCode.DataBindings.Add(new Binding("EditValue", bindingSource, "Code", true));
            txtCode.EnterMoveNextControl = true;
            txtCode.Location = new Point(102, 24);
            txtCode.Name = "txtCode";
            txtCode.Properties.MaxLength = 50;
            txtCode.Properties.NullValuePrompt = "请输入";
            txtCode.Size = new Size(291, 24);
            txtCode.TabIndex = 2;
            dxValidationProvider.SetIconAlignment(txtCode, ErrorIconAlignment.MiddleRight);
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "编码不能为空";
            dxValidationProvider.SetValidationRule(txtCode, conditionValidationRule1);
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Location = new Point(34, 60);
            labelControl2.Name = "labelControl2";
            labelControl2.TabIndex = 3;
            labelControl2.Text = "名称<color=red>*</color>";
            // 
            // txtName
            // 
            txtName.DataBindings.Add(new Binding("EditValue", bindingSource, "Name", true));
            txtName.EnterMoveNextControl = true;
            txtName.Location = new Point(102, 55);
            txtName.Name = "txtName";
            txtName.Properties.MaxLength = 100;
            txtName.Properties.NullValuePrompt = "请输入";
            txtName.Size = new Size(291, 24);
            txtName.TabIndex = 4;
            dxValidationProvider.SetIconAlignment(txtName, ErrorIconAlignment.MiddleRight);
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "名称不能为空";
            dxValidationProvider.SetValidationRule(txtName, conditionValidationRule2);
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Location = new Point(34, 91);
            labelControl3.Name = "labelControl3";
            labelControl3.TabIndex = 5;
            labelControl3.Text = "近效期天数<color=red>*</color>";
            // 
            // seDays
            // 
            seDays.DataBindings.Add(new Binding("EditValue", bindingSource, "Days", true));
            seDays.EnterMoveNextControl = true;
            seDays.Location = new Point(102, 86);
            seDays.Name = "seDays";
            seDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seDays.Properties.IsFloatValue = false;
            seDays.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            seDays.Size = new Size(291, 24);
            seDays.TabIndex = 6;
            dxValidationProvider.SetIconAlignment(seDays, ErrorIconAlignment.MiddleRight);
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "近效期天数不能为空";
            dxValidationProvider.SetValidationRule(seDays, conditionValidationRule3);
            // 
            // labelControl4
            // 
            labelControl4.AllowHtmlString = true;
            labelControl4.Location = new Point(34, 122);
            labelControl4.Name = "labelControl4";
            labelControl4.TabIndex = 7;
            labelControl4.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.Location = new Point(102, 117);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.MaxLength = 500;
            txtRemark.Size = new Size(291, 71);
            txtRemark.TabIndex = 8;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(102, 197);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 9;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // btnSaveAndAdd
            // 
            btnSaveAndAdd.Location = new Point(197, 197);
            btnSaveAndAdd.Name = "btnSaveAndAdd";
            btnSaveAndAdd.Size = new Size(100, 24);
            btnSaveAndAdd.TabIndex = 10;
            btnSaveAndAdd.Text = "保存并新增(&A)";
            btnSaveAndAdd.Click += btnSaveAndAdd_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 197);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 11;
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
            // frmNearExpiry
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 243);
            Controls.Add(labelControl1);
            Controls.Add(txtCode);
            Controls.Add(labelControl2);
            Controls.Add(txtName);
            Controls.Add(labelControl3);
            Controls.Add(seDays);
            Controls.Add(labelControl4);
            Controls.Add(txtRemark);
            Controls.Add(btnSave);
            Controls.Add(btnSaveAndAdd);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNearExpiry";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "近效期";
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seDays.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private BindingSource bindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seDays;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
