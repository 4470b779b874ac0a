using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmPickPolicy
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
            bindingSource = new BindingSource(components);
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            btnSave = new SimpleButton();
            btnCancel = new SimpleButton();
            labelControl1 = new LabelControl();
            txtName = new TextEdit();
            labelControl2 = new LabelControl();
            seLevel = new SpinEdit();
            labelControl3 = new LabelControl();
            seOrderQty = new SpinEdit();
            labelControl4 = new LabelControl();
            seVarietyQty = new SpinEdit();
            labelControl5 = new LabelControl();
            seLocationQty = new SpinEdit();
            labelControl6 = new LabelControl();
            seChannelQty = new SpinEdit();
            labelControl7 = new LabelControl();
            seWareQty = new SpinEdit();
            ceSameWarehouse = new CheckEdit();
            ceSameArea = new CheckEdit();
            ceSameChannel = new CheckEdit();
            labelControl11 = new LabelControl();
            txtRemark = new MemoEdit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.PickPolicy);
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new Point(24, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "名称<color=red>*</color>";
            // 
            // txtName
            // 
            txtName.DataBindings.Add(new Binding("EditValue", bindingSource, "Name", true));
            txtName.EnterMoveNextControl = true;
            txtName.Location = new Point(102, 24);
            txtName.Name = "txtName";
            txtName.Properties.AutoHeight = false;
            txtName.Size = new Size(291, 24);
            txtName.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "名称不能为空";
            dxValidationProvider.SetValidationRule(txtName, conditionValidationRule1);
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Location = new Point(24, 59);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "等级";
            // 
            // seLevel
            // 
            seLevel.DataBindings.Add(new Binding("EditValue", bindingSource, "Level", true));
            seLevel.EnterMoveNextControl = true;
            seLevel.Location = new Point(102, 54);
            seLevel.Name = "seLevel";
            seLevel.Size = new Size(291, 24);
            seLevel.TabIndex = 2;
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Location = new Point(24, 89);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "订单数";
            // 
            // seOrderQty
            // 
            seOrderQty.DataBindings.Add(new Binding("EditValue", bindingSource, "OrderQty", true));
            seOrderQty.EnterMoveNextControl = true;
            seOrderQty.Location = new Point(102, 84);
            seOrderQty.Name = "seOrderQty";
            seOrderQty.Size = new Size(291, 24);
            seOrderQty.TabIndex = 3;
            // 
            // labelControl4
            // 
            labelControl4.AllowHtmlString = true;
            labelControl4.Location = new Point(24, 119);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "品种数";
            // 
            // seVarietyQty
            // 
            seVarietyQty.DataBindings.Add(new Binding("EditValue", bindingSource, "VarietyQty", true));
            seVarietyQty.EnterMoveNextControl = true;
            seVarietyQty.Location = new Point(102, 114);
            seVarietyQty.Name = "seVarietyQty";
            seVarietyQty.Size = new Size(291, 24);
            seVarietyQty.TabIndex = 4;
            // 
            // labelControl5
            // 
            labelControl5.AllowHtmlString = true;
            labelControl5.Location = new Point(24, 149);
            labelControl5.Name = "labelControl5";
            labelControl5.Text = "库位数";
            // 
            // seLocationQty
            // 
            seLocationQty.DataBindings.Add(new Binding("EditValue", bindingSource, "LocationQty", true));
            seLocationQty.EnterMoveNextControl = true;
            seLocationQty.Location = new Point(102, 144);
            seLocationQty.Name = "seLocationQty";
            seLocationQty.Size = new Size(291, 24);
            seLocationQty.TabIndex = 5;
            // 
            // labelControl6
            // 
            labelControl6.AllowHtmlString = true;
            labelControl6.Location = new Point(24, 179);
            labelControl6.Name = "labelControl6";
            labelControl6.Text = "巷道数";
            // 
            // seChannelQty
            // 
            seChannelQty.DataBindings.Add(new Binding("EditValue", bindingSource, "ChannelQty", true));
            seChannelQty.EnterMoveNextControl = true;
            seChannelQty.Location = new Point(102, 174);
            seChannelQty.Name = "seChannelQty";
            seChannelQty.Size = new Size(291, 24);
            seChannelQty.TabIndex = 6;
            // 
            // labelControl7
            // 
            labelControl7.AllowHtmlString = true;
            labelControl7.Location = new Point(24, 209);
            labelControl7.Name = "labelControl7";
            labelControl7.Text = "商品数量";
            // 
            // seWareQty
            // 
            seWareQty.DataBindings.Add(new Binding("EditValue", bindingSource, "WareQty", true));
            seWareQty.EnterMoveNextControl = true;
            seWareQty.Location = new Point(102, 204);
            seWareQty.Name = "seWareQty";
            seWareQty.Size = new Size(291, 24);
            seWareQty.TabIndex = 7;
            // 
            // ceSameWarehouse
            // 
            ceSameWarehouse.DataBindings.Add(new Binding("EditValue", bindingSource, "SameWarehouse", true));
            ceSameWarehouse.Location = new Point(100, 234);
            ceSameWarehouse.Name = "ceSameWarehouse";
            ceSameWarehouse.Properties.Caption = "同一仓库";
            ceSameWarehouse.Size = new Size(291, 20);
            ceSameWarehouse.TabIndex = 8;
            // 
            // ceSameArea
            // 
            ceSameArea.DataBindings.Add(new Binding("EditValue", bindingSource, "SameArea", true));
            ceSameArea.Location = new Point(100, 260);
            ceSameArea.Name = "ceSameArea";
            ceSameArea.Properties.Caption = "同一库区";
            ceSameArea.Size = new Size(291, 20);
            ceSameArea.TabIndex = 9;
            // 
            // ceSameChannel
            // 
            ceSameChannel.DataBindings.Add(new Binding("EditValue", bindingSource, "SameChannel", true));
            ceSameChannel.Location = new Point(100, 286);
            ceSameChannel.Name = "ceSameChannel";
            ceSameChannel.Properties.Caption = "同一巷道";
            ceSameChannel.Size = new Size(291, 20);
            ceSameChannel.TabIndex = 10;
            // 
            // labelControl11
            // 
            labelControl11.AllowHtmlString = true;
            labelControl11.Location = new Point(24, 317);
            labelControl11.Name = "labelControl11";
            labelControl11.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.EnterMoveNextControl = true;
            txtRemark.Location = new Point(102, 312);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new Size(291, 71);
            txtRemark.TabIndex = 11;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(202, 395);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 12;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 395);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 13;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // alertControl
            // 
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.Bottom;
            // 
            // frmPickPolicy
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 439);
            Controls.Add(labelControl1);
            Controls.Add(txtName);
            Controls.Add(labelControl2);
            Controls.Add(seLevel);
            Controls.Add(labelControl3);
            Controls.Add(seOrderQty);
            Controls.Add(labelControl4);
            Controls.Add(seVarietyQty);
            Controls.Add(labelControl5);
            Controls.Add(seLocationQty);
            Controls.Add(labelControl6);
            Controls.Add(seChannelQty);
            Controls.Add(labelControl7);
            Controls.Add(seWareQty);
            Controls.Add(ceSameWarehouse);
            Controls.Add(ceSameArea);
            Controls.Add(ceSameChannel);
            Controls.Add(labelControl11);
            Controls.Add(txtRemark);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPickPolicy";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "拣货策略";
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
        private TextEdit txtName;
        private LabelControl labelControl2;
        private SpinEdit seLevel;
        private LabelControl labelControl3;
        private SpinEdit seOrderQty;
        private LabelControl labelControl4;
        private SpinEdit seVarietyQty;
        private LabelControl labelControl5;
        private SpinEdit seLocationQty;
        private LabelControl labelControl6;
        private SpinEdit seChannelQty;
        private LabelControl labelControl7;
        private SpinEdit seWareQty;
        private CheckEdit ceSameWarehouse;
        private CheckEdit ceSameArea;
        private CheckEdit ceSameChannel;
        private LabelControl labelControl11;
        private MemoEdit txtRemark;
    }
}
