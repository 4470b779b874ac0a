using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmSequenceRule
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
            var conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            bindingSource = new BindingSource(components);
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            btnSave = new SimpleButton();
            btnCancel = new SimpleButton();
            labelControl1 = new LabelControl();
            seRowno = new SpinEdit();
            labelControl2 = new LabelControl();
            seType = new SpinEdit();
            labelControl3 = new LabelControl();
            txtValue = new TextEdit();
            labelControl4 = new LabelControl();
            seLength = new SpinEdit();
            labelControl5 = new LabelControl();
            leReset = new LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.SequenceRule);
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new Point(24, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "序号<color=red>*</color>";
            // 
            // seRowno
            // 
            seRowno.DataBindings.Add(new Binding("EditValue", bindingSource, "Rowno", true));
            seRowno.EnterMoveNextControl = true;
            seRowno.Location = new Point(102, 24);
            seRowno.Name = "seRowno";
            seRowno.Size = new Size(291, 24);
            seRowno.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "序号不能为空";
            dxValidationProvider.SetValidationRule(seRowno, conditionValidationRule1);
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Location = new Point(24, 59);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "规则类型<color=red>*</color>";
            // 
            // seType
            // 
            seType.DataBindings.Add(new Binding("EditValue", bindingSource, "Type", true));
            seType.EnterMoveNextControl = true;
            seType.Location = new Point(102, 54);
            seType.Name = "seType";
            seType.Size = new Size(291, 24);
            seType.TabIndex = 2;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "规则类型不能为空";
            dxValidationProvider.SetValidationRule(seType, conditionValidationRule2);
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Location = new Point(24, 89);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "规则值";
            // 
            // txtValue
            // 
            txtValue.DataBindings.Add(new Binding("EditValue", bindingSource, "Value", true));
            txtValue.EnterMoveNextControl = true;
            txtValue.Location = new Point(102, 84);
            txtValue.Name = "txtValue";
            txtValue.Properties.AutoHeight = false;
            txtValue.Size = new Size(291, 24);
            txtValue.TabIndex = 3;
            // 
            // labelControl4
            // 
            labelControl4.AllowHtmlString = true;
            labelControl4.Location = new Point(24, 119);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "长度";
            // 
            // seLength
            // 
            seLength.DataBindings.Add(new Binding("EditValue", bindingSource, "Length", true));
            seLength.EnterMoveNextControl = true;
            seLength.Location = new Point(102, 114);
            seLength.Name = "seLength";
            seLength.Size = new Size(291, 24);
            seLength.TabIndex = 4;
            // 
            // labelControl5
            // 
            labelControl5.AllowHtmlString = true;
            labelControl5.Location = new Point(24, 149);
            labelControl5.Name = "labelControl5";
            labelControl5.Text = "复位类型<color=red>*</color>";
            // 
            // leReset
            // 
            leReset.DataBindings.Add(new Binding("EditValue", bindingSource, "Reset", true));
            leReset.EnterMoveNextControl = true;
            leReset.Location = new Point(102, 144);
            leReset.Name = "leReset";
            leReset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            leReset.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称") });
            leReset.Properties.DisplayMember = "Name";
            leReset.Properties.NullText = "";
            leReset.Properties.ShowHeader = false;
            leReset.Properties.ValueMember = "Value";
            leReset.Size = new Size(291, 24);
            leReset.TabIndex = 5;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "复位类型不能为空";
            dxValidationProvider.SetValidationRule(leReset, conditionValidationRule3);
            // 
            // btnSave
            // 
            btnSave.Location = new Point(202, 180);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 6;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 180);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // alertControl
            // 
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.Bottom;
            // 
            // frmSequenceRule
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 224);
            Controls.Add(labelControl1);
            Controls.Add(seRowno);
            Controls.Add(labelControl2);
            Controls.Add(seType);
            Controls.Add(labelControl3);
            Controls.Add(txtValue);
            Controls.Add(labelControl4);
            Controls.Add(seLength);
            Controls.Add(labelControl5);
            Controls.Add(leReset);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSequenceRule";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "编码规则";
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
        private SpinEdit seRowno;
        private LabelControl labelControl2;
        private SpinEdit seType;
        private LabelControl labelControl3;
        private TextEdit txtValue;
        private LabelControl labelControl4;
        private SpinEdit seLength;
        private LabelControl labelControl5;
        private LookUpEdit leReset;
    }
}
