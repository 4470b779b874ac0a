using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmDictItem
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            bindingSource = new BindingSource(components);
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            btnSave = new SimpleButton();
            btnCancel = new SimpleButton();
            labelControl1 = new LabelControl();
            txtCode = new TextEdit();
            labelControl2 = new LabelControl();
            txtValue = new TextEdit();
            labelControl3 = new LabelControl();
            txtRemark = new MemoEdit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.DictItem);
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new Point(24, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "编码<color=red>*</color>";
            // 
            // txtCode
            // 
            txtCode.DataBindings.Add(new Binding("EditValue", bindingSource, "Code", true));
            txtCode.EnterMoveNextControl = true;
            txtCode.Location = new Point(102, 24);
            txtCode.Name = "txtCode";
            txtCode.Properties.AutoHeight = false;
            txtCode.Size = new Size(291, 24);
            txtCode.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "编码不能为空";
            dxValidationProvider.SetValidationRule(txtCode, conditionValidationRule1);
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Location = new Point(24, 59);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "值<color=red>*</color>";
            // 
            // txtValue
            // 
            txtValue.DataBindings.Add(new Binding("EditValue", bindingSource, "Value", true));
            txtValue.EnterMoveNextControl = true;
            txtValue.Location = new Point(102, 54);
            txtValue.Name = "txtValue";
            txtValue.Properties.AutoHeight = false;
            txtValue.Size = new Size(291, 24);
            txtValue.TabIndex = 2;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "值不能为空";
            dxValidationProvider.SetValidationRule(txtValue, conditionValidationRule2);
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Location = new Point(24, 89);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.EnterMoveNextControl = true;
            txtRemark.Location = new Point(102, 84);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new Size(291, 71);
            txtRemark.TabIndex = 3;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(202, 167);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 4;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 167);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // alertControl
            // 
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.Bottom;
            // 
            // frmDictItem
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 211);
            Controls.Add(labelControl1);
            Controls.Add(txtCode);
            Controls.Add(labelControl2);
            Controls.Add(txtValue);
            Controls.Add(labelControl3);
            Controls.Add(txtRemark);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDictItem";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "字典项";
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private BindingSource bindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private LabelControl labelControl1;
        private TextEdit txtCode;
        private LabelControl labelControl2;
        private TextEdit txtValue;
        private LabelControl labelControl3;
        private MemoEdit txtRemark;
    }
}
