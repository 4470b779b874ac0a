using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmUser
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
            txtUsername = new TextEdit();
            labelControl3 = new LabelControl();
            txtCode = new TextEdit();
            labelControl4 = new LabelControl();
            txtMobile = new TextEdit();
            labelControl5 = new LabelControl();
            txtEmail = new TextEdit();
            labelControl6 = new LabelControl();
            txtRemark = new MemoEdit();
            labelControl7 = new LabelControl();
            clbRoles = new CheckedListBox();
            btnSave = new SimpleButton();
            btnCancel = new SimpleButton();
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUsername.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMobile.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.User);
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new Point(34, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(56, 14);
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
            labelControl2.Size = new Size(56, 14);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "用户名<color=red>*</color>";
            // 
            // txtUsername
            // 
            txtUsername.DataBindings.Add(new Binding("EditValue", bindingSource, "Username", true));
            txtUsername.EnterMoveNextControl = true;
            dxValidationProvider.SetIconAlignment(txtUsername, ErrorIconAlignment.MiddleRight);
            txtUsername.Location = new Point(102, 54);
            txtUsername.Name = "txtUsername";
            txtUsername.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtUsername.Properties.AutoHeight = false;
            txtUsername.Properties.MaxLength = 50;
            txtUsername.Properties.NullValuePrompt = "请输入";
            txtUsername.Size = new Size(291, 24);
            txtUsername.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "用户名不能为空";
            dxValidationProvider.SetValidationRule(txtUsername, conditionValidationRule2);
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(34, 89);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(56, 14);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "工号";
            // 
            // txtCode
            // 
            txtCode.DataBindings.Add(new Binding("EditValue", bindingSource, "Code", true));
            txtCode.EnterMoveNextControl = true;
            txtCode.Location = new Point(102, 84);
            txtCode.Name = "txtCode";
            txtCode.Properties.AutoHeight = false;
            txtCode.Properties.MaxLength = 50;
            txtCode.Properties.NullValuePrompt = "请输入";
            txtCode.Size = new Size(291, 24);
            txtCode.TabIndex = 5;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(34, 119);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(56, 14);
            labelControl4.TabIndex = 6;
            labelControl4.Text = "手机号码";
            // 
            // txtMobile
            // 
            txtMobile.DataBindings.Add(new Binding("EditValue", bindingSource, "Mobile", true));
            txtMobile.EnterMoveNextControl = true;
            txtMobile.Location = new Point(102, 114);
            txtMobile.Name = "txtMobile";
            txtMobile.Properties.AutoHeight = false;
            txtMobile.Properties.MaxLength = 20;
            txtMobile.Properties.NullValuePrompt = "请输入";
            txtMobile.Size = new Size(291, 24);
            txtMobile.TabIndex = 7;
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(34, 149);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(56, 14);
            labelControl5.TabIndex = 8;
            labelControl5.Text = "邮箱";
            // 
            // txtEmail
            // 
            txtEmail.DataBindings.Add(new Binding("EditValue", bindingSource, "Email", true));
            txtEmail.EnterMoveNextControl = true;
            txtEmail.Location = new Point(102, 144);
            txtEmail.Name = "txtEmail";
            txtEmail.Properties.AutoHeight = false;
            txtEmail.Properties.MaxLength = 100;
            txtEmail.Properties.NullValuePrompt = "请输入";
            txtEmail.Size = new Size(291, 24);
            txtEmail.TabIndex = 9;
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(34, 177);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(28, 14);
            labelControl6.TabIndex = 10;
            labelControl6.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.Location = new Point(102, 174);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.MaxLength = 500;
            txtRemark.Size = new Size(291, 50);
            txtRemark.TabIndex = 11;
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(34, 233);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(28, 14);
            labelControl7.TabIndex = 12;
            labelControl7.Text = "角色";
            // 
            // clbRoles
            // 
            clbRoles.CheckOnClick = true;
            clbRoles.DisplayMember = "Name";
            clbRoles.FormattingEnabled = true;
            clbRoles.IntegralHeight = false;
            clbRoles.Location = new Point(102, 230);
            clbRoles.Name = "clbRoles";
            clbRoles.Size = new Size(291, 110);
            clbRoles.TabIndex = 13;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(207, 354);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 24);
            btnSave.TabIndex = 14;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(303, 354);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 15;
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
            // frmUser
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(436, 398);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(clbRoles);
            Controls.Add(labelControl7);
            Controls.Add(txtRemark);
            Controls.Add(labelControl6);
            Controls.Add(txtEmail);
            Controls.Add(labelControl5);
            Controls.Add(txtMobile);
            Controls.Add(labelControl4);
            Controls.Add(txtCode);
            Controls.Add(labelControl3);
            Controls.Add(txtUsername);
            Controls.Add(labelControl2);
            Controls.Add(txtName);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmUser";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "用户";
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUsername.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMobile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).EndInit();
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
        private DevExpress.XtraEditors.TextEdit txtUsername;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CheckedListBox clbRoles;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
