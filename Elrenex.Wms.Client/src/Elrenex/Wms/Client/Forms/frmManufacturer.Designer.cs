using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmManufacturer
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
            bindingSource = new BindingSource(components);
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            labelControl1 = new LabelControl();
            txtName = new TextEdit();
            labelControl2 = new LabelControl();
            txtMnemocode = new TextEdit();
            labelControl3 = new LabelControl();
            txtLiaison = new TextEdit();
            labelControl4 = new LabelControl();
            txtTel = new TextEdit();
            labelControl5 = new LabelControl();
            txtFax = new TextEdit();
            labelControl6 = new LabelControl();
            txtEmail = new TextEdit();
            labelControl7 = new LabelControl();
            txtAddress = new TextEdit();
            labelControl8 = new LabelControl();
            txtRemark = new MemoEdit();
            btnSave = new SimpleButton();
            btnSaveAndAdd = new SimpleButton();
            btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMnemocode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLiaison.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.Manufacturer);
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new Point(34, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.TabIndex = 1;
            labelControl1.Text = "名称<color=red>*</color>";
            // 
            // txtName
            // 
            txtName.DataBindings.Add(new Binding("EditValue", bindingSource, "Name", true));
            txtName.EnterMoveNextControl = true;
            txtName.Location = new Point(102, 24);
            txtName.Name = "txtName";
            txtName.Properties.MaxLength = 100;
            txtName.Properties.NullValuePrompt = "请输入";
            txtName.Size = new Size(291, 24);
            txtName.TabIndex = 2;
            dxValidationProvider.SetIconAlignment(txtName, ErrorIconAlignment.MiddleRight);
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "名称不能为空";
            dxValidationProvider.SetValidationRule(txtName, conditionValidationRule1);
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Location = new Point(34, 60);
            labelControl2.Name = "labelControl2";
            labelControl2.TabIndex = 3;
            labelControl2.Text = "助记码";
            // 
            // txtMnemocode
            // 
            txtMnemocode.DataBindings.Add(new Binding("EditValue", bindingSource, "Mnemocode", true));
            txtMnemocode.EnterMoveNextControl = true;
            txtMnemocode.Location = new Point(102, 55);
            txtMnemocode.Name = "txtMnemocode";
            txtMnemocode.Properties.MaxLength = 50;
            txtMnemocode.Properties.NullValuePrompt = "请输入";
            txtMnemocode.Size = new Size(291, 24);
            txtMnemocode.TabIndex = 4;
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Location = new Point(34, 91);
            labelControl3.Name = "labelControl3";
            labelControl3.TabIndex = 5;
            labelControl3.Text = "联系人";
            // 
            // txtLiaison
            // 
            txtLiaison.DataBindings.Add(new Binding("EditValue", bindingSource, "Liaison", true));
            txtLiaison.EnterMoveNextControl = true;
            txtLiaison.Location = new Point(102, 86);
            txtLiaison.Name = "txtLiaison";
            txtLiaison.Properties.MaxLength = 50;
            txtLiaison.Properties.NullValuePrompt = "请输入";
            txtLiaison.Size = new Size(291, 24);
            txtLiaison.TabIndex = 6;
            // 
            // labelControl4
            // 
            labelControl4.AllowHtmlString = true;
            labelControl4.Location = new Point(34, 122);
            labelControl4.Name = "labelControl4";
            labelControl4.TabIndex = 7;
            labelControl4.Text = "电话";
            // 
            // txtTel
            // 
            txtTel.DataBindings.Add(new Binding("EditValue", bindingSource, "Tel", true));
            txtTel.EnterMoveNextControl = true;
            txtTel.Location = new Point(102, 117);
            txtTel.Name = "txtTel";
            txtTel.Properties.MaxLength = 50;
            txtTel.Properties.NullValuePrompt = "请输入";
            txtTel.Size = new Size(291, 24);
            txtTel.TabIndex = 8;
            // 
            // labelControl5
            // 
            labelControl5.AllowHtmlString = true;
            labelControl5.Location = new Point(34, 153);
            labelControl5.Name = "labelControl5";
            labelControl5.TabIndex = 9;
            labelControl5.Text = "传真";
            // 
            // txtFax
            // 
            txtFax.DataBindings.Add(new Binding("EditValue", bindingSource, "Fax", true));
            txtFax.EnterMoveNextControl = true;
            txtFax.Location = new Point(102, 148);
            txtFax.Name = "txtFax";
            txtFax.Properties.MaxLength = 50;
            txtFax.Properties.NullValuePrompt = "请输入";
            txtFax.Size = new Size(291, 24);
            txtFax.TabIndex = 10;
            // 
            // labelControl6
            // 
            labelControl6.AllowHtmlString = true;
            labelControl6.Location = new Point(34, 184);
            labelControl6.Name = "labelControl6";
            labelControl6.TabIndex = 11;
            labelControl6.Text = "邮箱";
            // 
            // txtEmail
            // 
            txtEmail.DataBindings.Add(new Binding("EditValue", bindingSource, "Email", true));
            txtEmail.EnterMoveNextControl = true;
            txtEmail.Location = new Point(102, 179);
            txtEmail.Name = "txtEmail";
            txtEmail.Properties.MaxLength = 100;
            txtEmail.Properties.NullValuePrompt = "请输入";
            txtEmail.Size = new Size(291, 24);
            txtEmail.TabIndex = 12;
            // 
            // labelControl7
            // 
            labelControl7.AllowHtmlString = true;
            labelControl7.Location = new Point(34, 215);
            labelControl7.Name = "labelControl7";
            labelControl7.TabIndex = 13;
            labelControl7.Text = "地址";
            // 
            // txtAddress
            // 
            txtAddress.DataBindings.Add(new Binding("EditValue", bindingSource, "Address", true));
            txtAddress.EnterMoveNextControl = true;
            txtAddress.Location = new Point(102, 210);
            txtAddress.Name = "txtAddress";
            txtAddress.Properties.MaxLength = 200;
            txtAddress.Properties.NullValuePrompt = "请输入";
            txtAddress.Size = new Size(291, 24);
            txtAddress.TabIndex = 14;
            // 
            // labelControl8
            // 
            labelControl8.AllowHtmlString = true;
            labelControl8.Location = new Point(34, 246);
            labelControl8.Name = "labelControl8";
            labelControl8.TabIndex = 15;
            labelControl8.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.Location = new Point(102, 241);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.MaxLength = 500;
            txtRemark.Size = new Size(291, 71);
            txtRemark.TabIndex = 16;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(102, 321);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 17;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // btnSaveAndAdd
            // 
            btnSaveAndAdd.Location = new Point(197, 321);
            btnSaveAndAdd.Name = "btnSaveAndAdd";
            btnSaveAndAdd.Size = new Size(100, 24);
            btnSaveAndAdd.TabIndex = 18;
            btnSaveAndAdd.Text = "保存并新增(&A)";
            btnSaveAndAdd.Click += btnSaveAndAdd_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 321);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 19;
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
            // frmManufacturer
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 367);
            Controls.Add(labelControl1);
            Controls.Add(txtName);
            Controls.Add(labelControl2);
            Controls.Add(txtMnemocode);
            Controls.Add(labelControl3);
            Controls.Add(txtLiaison);
            Controls.Add(labelControl4);
            Controls.Add(txtTel);
            Controls.Add(labelControl5);
            Controls.Add(txtFax);
            Controls.Add(labelControl6);
            Controls.Add(txtEmail);
            Controls.Add(labelControl7);
            Controls.Add(txtAddress);
            Controls.Add(labelControl8);
            Controls.Add(txtRemark);
            Controls.Add(btnSave);
            Controls.Add(btnSaveAndAdd);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmManufacturer";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "生产厂商";
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMnemocode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLiaison.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private BindingSource bindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtMnemocode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtLiaison;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
