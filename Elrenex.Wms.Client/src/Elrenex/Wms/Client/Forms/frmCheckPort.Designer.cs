using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmCheckPort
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
            ceEnabled = new CheckEdit();
            labelControl4 = new LabelControl();
            seType = new SpinEdit();
            labelControl5 = new LabelControl();
            txtRemark = new MemoEdit();
            btnSave = new SimpleButton();
            btnSaveAndAdd = new SimpleButton();
            btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceEnabled.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.CheckPort);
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
            labelControl3.Text = "启用";
            // 
            // ceEnabled
            // 
            ceEnabled.DataBindings.Add(new Binding("EditValue", bindingSource, "Enabled", true));
            ceEnabled.EnterMoveNextControl = true;
            ceEnabled.Location = new Point(102, 86);
            ceEnabled.Name = "ceEnabled";
            ceEnabled.Properties.Caption = "";
            ceEnabled.Size = new Size(291, 24);
            ceEnabled.TabIndex = 6;
            // 
            // labelControl4
            // 
            labelControl4.AllowHtmlString = true;
            labelControl4.Location = new Point(34, 122);
            labelControl4.Name = "labelControl4";
            labelControl4.TabIndex = 7;
            labelControl4.Text = "类型";
            // 
            // seType
            // 
            seType.DataBindings.Add(new Binding("EditValue", bindingSource, "Type", true));
            seType.EnterMoveNextControl = true;
            seType.Location = new Point(102, 117);
            seType.Name = "seType";
            seType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seType.Properties.IsFloatValue = false;
            seType.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            seType.Size = new Size(291, 24);
            seType.TabIndex = 8;
            // 
            // labelControl5
            // 
            labelControl5.AllowHtmlString = true;
            labelControl5.Location = new Point(34, 153);
            labelControl5.Name = "labelControl5";
            labelControl5.TabIndex = 9;
            labelControl5.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.Location = new Point(102, 148);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.MaxLength = 500;
            txtRemark.Size = new Size(291, 71);
            txtRemark.TabIndex = 10;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(102, 228);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 11;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // btnSaveAndAdd
            // 
            btnSaveAndAdd.Location = new Point(197, 228);
            btnSaveAndAdd.Name = "btnSaveAndAdd";
            btnSaveAndAdd.Size = new Size(100, 24);
            btnSaveAndAdd.TabIndex = 12;
            btnSaveAndAdd.Text = "保存并新增(&A)";
            btnSaveAndAdd.Click += btnSaveAndAdd_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 228);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 13;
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
            // frmCheckPort
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 274);
            Controls.Add(labelControl1);
            Controls.Add(txtCode);
            Controls.Add(labelControl2);
            Controls.Add(txtName);
            Controls.Add(labelControl3);
            Controls.Add(ceEnabled);
            Controls.Add(labelControl4);
            Controls.Add(seType);
            Controls.Add(labelControl5);
            Controls.Add(txtRemark);
            Controls.Add(btnSave);
            Controls.Add(btnSaveAndAdd);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCheckPort";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "复核口";
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceEnabled.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seType.Properties).EndInit();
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
        private DevExpress.XtraEditors.CheckEdit ceEnabled;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
