using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmPutawayPolicy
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
            txtName = new TextEdit();
            labelControl2 = new LabelControl();
            seType = new SpinEdit();
            labelControl3 = new LabelControl();
            seLevel = new SpinEdit();
            labelControl4 = new LabelControl();
            leArea = new LookUpEdit();
            labelControl5 = new LabelControl();
            leStorage = new LookUpEdit();
            labelControl6 = new LabelControl();
            leWareClass = new LookUpEdit();
            labelControl7 = new LabelControl();
            leDosageform = new LookUpEdit();
            labelControl8 = new LabelControl();
            lePosition = new LookUpEdit();
            ceAbcLimit = new CheckEdit();
            ceNumberLimit = new CheckEdit();
            ceVolumeLimit = new CheckEdit();
            ceWeightLimit = new CheckEdit();
            ceWareClassLimit = new CheckEdit();
            cePositionLimit = new CheckEdit();
            labelControl15 = new LabelControl();
            clbLocations = new CheckedListBox();
            labelControl16 = new LabelControl();
            txtRemark = new MemoEdit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.PutawayPolicy);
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
            labelControl2.Text = "类型";
            // 
            // seType
            // 
            seType.DataBindings.Add(new Binding("EditValue", bindingSource, "Type", true));
            seType.EnterMoveNextControl = true;
            seType.Location = new Point(102, 54);
            seType.Name = "seType";
            seType.Size = new Size(291, 24);
            seType.TabIndex = 2;
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Location = new Point(24, 89);
            labelControl3.Name = "labelControl3";
            labelControl3.Text = "等级";
            // 
            // seLevel
            // 
            seLevel.DataBindings.Add(new Binding("EditValue", bindingSource, "Level", true));
            seLevel.EnterMoveNextControl = true;
            seLevel.Location = new Point(102, 84);
            seLevel.Name = "seLevel";
            seLevel.Size = new Size(291, 24);
            seLevel.TabIndex = 3;
            // 
            // labelControl4
            // 
            labelControl4.AllowHtmlString = true;
            labelControl4.Location = new Point(24, 119);
            labelControl4.Name = "labelControl4";
            labelControl4.Text = "库区<color=red>*</color>";
            // 
            // leArea
            // 
            leArea.DataBindings.Add(new Binding("EditValue", bindingSource, "AreaId", true));
            leArea.EnterMoveNextControl = true;
            leArea.Location = new Point(102, 114);
            leArea.Name = "leArea";
            leArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            leArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称") });
            leArea.Properties.DisplayMember = "Name";
            leArea.Properties.NullText = "";
            leArea.Properties.ShowHeader = false;
            leArea.Properties.ValueMember = "Id";
            leArea.Size = new Size(291, 24);
            leArea.TabIndex = 4;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "库区不能为空";
            dxValidationProvider.SetValidationRule(leArea, conditionValidationRule2);
            // 
            // labelControl5
            // 
            labelControl5.AllowHtmlString = true;
            labelControl5.Location = new Point(24, 149);
            labelControl5.Name = "labelControl5";
            labelControl5.Text = "储存条件";
            // 
            // leStorage
            // 
            leStorage.DataBindings.Add(new Binding("EditValue", bindingSource, "StorageId", true));
            leStorage.EnterMoveNextControl = true;
            leStorage.Location = new Point(102, 144);
            leStorage.Name = "leStorage";
            leStorage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            leStorage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称") });
            leStorage.Properties.DisplayMember = "Name";
            leStorage.Properties.NullText = "";
            leStorage.Properties.ShowHeader = false;
            leStorage.Properties.ValueMember = "Id";
            leStorage.Size = new Size(291, 24);
            leStorage.TabIndex = 5;
            // 
            // labelControl6
            // 
            labelControl6.AllowHtmlString = true;
            labelControl6.Location = new Point(24, 179);
            labelControl6.Name = "labelControl6";
            labelControl6.Text = "商品分类";
            // 
            // leWareClass
            // 
            leWareClass.DataBindings.Add(new Binding("EditValue", bindingSource, "WareClassId", true));
            leWareClass.EnterMoveNextControl = true;
            leWareClass.Location = new Point(102, 174);
            leWareClass.Name = "leWareClass";
            leWareClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            leWareClass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称") });
            leWareClass.Properties.DisplayMember = "Name";
            leWareClass.Properties.NullText = "";
            leWareClass.Properties.ShowHeader = false;
            leWareClass.Properties.ValueMember = "Id";
            leWareClass.Size = new Size(291, 24);
            leWareClass.TabIndex = 6;
            // 
            // labelControl7
            // 
            labelControl7.AllowHtmlString = true;
            labelControl7.Location = new Point(24, 209);
            labelControl7.Name = "labelControl7";
            labelControl7.Text = "剂型";
            // 
            // leDosageform
            // 
            leDosageform.DataBindings.Add(new Binding("EditValue", bindingSource, "DosageformId", true));
            leDosageform.EnterMoveNextControl = true;
            leDosageform.Location = new Point(102, 204);
            leDosageform.Name = "leDosageform";
            leDosageform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            leDosageform.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称") });
            leDosageform.Properties.DisplayMember = "Name";
            leDosageform.Properties.NullText = "";
            leDosageform.Properties.ShowHeader = false;
            leDosageform.Properties.ValueMember = "Id";
            leDosageform.Size = new Size(291, 24);
            leDosageform.TabIndex = 7;
            // 
            // labelControl8
            // 
            labelControl8.AllowHtmlString = true;
            labelControl8.Location = new Point(24, 239);
            labelControl8.Name = "labelControl8";
            labelControl8.Text = "存放位置";
            // 
            // lePosition
            // 
            lePosition.DataBindings.Add(new Binding("EditValue", bindingSource, "PositionId", true));
            lePosition.EnterMoveNextControl = true;
            lePosition.Location = new Point(102, 234);
            lePosition.Name = "lePosition";
            lePosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lePosition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称") });
            lePosition.Properties.DisplayMember = "Name";
            lePosition.Properties.NullText = "";
            lePosition.Properties.ShowHeader = false;
            lePosition.Properties.ValueMember = "Id";
            lePosition.Size = new Size(291, 24);
            lePosition.TabIndex = 8;
            // 
            // ceAbcLimit
            // 
            ceAbcLimit.DataBindings.Add(new Binding("EditValue", bindingSource, "AbcLimit", true));
            ceAbcLimit.Location = new Point(100, 264);
            ceAbcLimit.Name = "ceAbcLimit";
            ceAbcLimit.Properties.Caption = "ABC限制";
            ceAbcLimit.Size = new Size(291, 20);
            ceAbcLimit.TabIndex = 9;
            // 
            // ceNumberLimit
            // 
            ceNumberLimit.DataBindings.Add(new Binding("EditValue", bindingSource, "NumberLimit", true));
            ceNumberLimit.Location = new Point(100, 290);
            ceNumberLimit.Name = "ceNumberLimit";
            ceNumberLimit.Properties.Caption = "数量限制";
            ceNumberLimit.Size = new Size(291, 20);
            ceNumberLimit.TabIndex = 10;
            // 
            // ceVolumeLimit
            // 
            ceVolumeLimit.DataBindings.Add(new Binding("EditValue", bindingSource, "VolumeLimit", true));
            ceVolumeLimit.Location = new Point(100, 316);
            ceVolumeLimit.Name = "ceVolumeLimit";
            ceVolumeLimit.Properties.Caption = "体积限制";
            ceVolumeLimit.Size = new Size(291, 20);
            ceVolumeLimit.TabIndex = 11;
            // 
            // ceWeightLimit
            // 
            ceWeightLimit.DataBindings.Add(new Binding("EditValue", bindingSource, "WeightLimit", true));
            ceWeightLimit.Location = new Point(100, 342);
            ceWeightLimit.Name = "ceWeightLimit";
            ceWeightLimit.Properties.Caption = "重量限制";
            ceWeightLimit.Size = new Size(291, 20);
            ceWeightLimit.TabIndex = 12;
            // 
            // ceWareClassLimit
            // 
            ceWareClassLimit.DataBindings.Add(new Binding("EditValue", bindingSource, "WareClassLimit", true));
            ceWareClassLimit.Location = new Point(100, 368);
            ceWareClassLimit.Name = "ceWareClassLimit";
            ceWareClassLimit.Properties.Caption = "商品分类限制";
            ceWareClassLimit.Size = new Size(291, 20);
            ceWareClassLimit.TabIndex = 13;
            // 
            // cePositionLimit
            // 
            cePositionLimit.DataBindings.Add(new Binding("EditValue", bindingSource, "PositionLimit", true));
            cePositionLimit.Location = new Point(100, 394);
            cePositionLimit.Name = "cePositionLimit";
            cePositionLimit.Properties.Caption = "存放位置限制";
            cePositionLimit.Size = new Size(291, 20);
            cePositionLimit.TabIndex = 14;
            // 
            // labelControl15
            // 
            labelControl15.AllowHtmlString = true;
            labelControl15.Location = new Point(24, 425);
            labelControl15.Name = "labelControl15";
            labelControl15.Text = "库位";
            // 
            // clbLocations
            // 
            clbLocations.Location = new Point(102, 420);
            clbLocations.Name = "clbLocations";
            clbLocations.Size = new Size(291, 150);
            clbLocations.TabIndex = 15;
            clbLocations.CheckOnClick = true;
            // 
            // labelControl16
            // 
            labelControl16.AllowHtmlString = true;
            labelControl16.Location = new Point(24, 581);
            labelControl16.Name = "labelControl16";
            labelControl16.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.EnterMoveNextControl = true;
            txtRemark.Location = new Point(102, 576);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new Size(291, 50);
            txtRemark.TabIndex = 16;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(202, 638);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 17;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 638);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 18;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // alertControl
            // 
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.Bottom;
            // 
            // frmPutawayPolicy
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 682);
            Controls.Add(labelControl1);
            Controls.Add(txtName);
            Controls.Add(labelControl2);
            Controls.Add(seType);
            Controls.Add(labelControl3);
            Controls.Add(seLevel);
            Controls.Add(labelControl4);
            Controls.Add(leArea);
            Controls.Add(labelControl5);
            Controls.Add(leStorage);
            Controls.Add(labelControl6);
            Controls.Add(leWareClass);
            Controls.Add(labelControl7);
            Controls.Add(leDosageform);
            Controls.Add(labelControl8);
            Controls.Add(lePosition);
            Controls.Add(ceAbcLimit);
            Controls.Add(ceNumberLimit);
            Controls.Add(ceVolumeLimit);
            Controls.Add(ceWeightLimit);
            Controls.Add(ceWareClassLimit);
            Controls.Add(cePositionLimit);
            Controls.Add(labelControl15);
            Controls.Add(clbLocations);
            Controls.Add(labelControl16);
            Controls.Add(txtRemark);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPutawayPolicy";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "上架策略";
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
        private SpinEdit seType;
        private LabelControl labelControl3;
        private SpinEdit seLevel;
        private LabelControl labelControl4;
        private LookUpEdit leArea;
        private LabelControl labelControl5;
        private LookUpEdit leStorage;
        private LabelControl labelControl6;
        private LookUpEdit leWareClass;
        private LabelControl labelControl7;
        private LookUpEdit leDosageform;
        private LabelControl labelControl8;
        private LookUpEdit lePosition;
        private CheckEdit ceAbcLimit;
        private CheckEdit ceNumberLimit;
        private CheckEdit ceVolumeLimit;
        private CheckEdit ceWeightLimit;
        private CheckEdit ceWareClassLimit;
        private CheckEdit cePositionLimit;
        private LabelControl labelControl15;
        private CheckedListBox clbLocations;
        private LabelControl labelControl16;
        private MemoEdit txtRemark;
    }
}
