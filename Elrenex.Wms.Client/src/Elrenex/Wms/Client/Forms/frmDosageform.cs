/*
 * A dialog for creating or editing one storage-condition record with Name, Code and Remark fields.
 * OnLoad binds the editors to the record in the Dosageform property, or to a fresh instance when
 * that is null, so edits are written into that bound object. Both save buttons first require a
 * non-blank Name and Code. SaveAsync then sends a create request when Id is empty and an update
 * request otherwise, and shows the result in an alert. Save closes the form after success,
 * save-and-new rebinds a blank record, and either success sets IsChanged.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Elrenex.Wms.Client.Forms
{
    public class frmDosageform : XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// Holds the record being edited; the three editors read and write its Name, Code and
        /// Remark through this source.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DXValidationProvider dxValidationProvider;
        private AlertControl alertControl;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private IContainer components = null;

        public frmDosageform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改模式的数据
        /// </summary>
        public Dosageform Dosageform { get; set; }

        /// <summary>
        /// 数据是否已更改
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The Dosageform property must be assigned before the form is shown for the form to
            // open in edit mode; otherwise a blank record is bound.
            Initialize(Dosageform);
        }

        private void Initialize(Dosageform dosageform)
        {
            // 绑定数据
            bindingSource.DataSource = dosageform ?? new Dosageform();
        }

        /// <summary>
        /// Close is called without setting DialogResult, so a caller using ShowDialog gets Cancel
        /// and must read IsChanged to learn that the save succeeded.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Validate runs the IsNotBlank rules on txtName and txtCode; if either fails, nothing
            // is sent and the form stays open.
            if (dxValidationProvider.Validate())
            {
                // 存储数据
                bool isSuccess = await SaveAsync(bindingSource.DataSource as Dosageform);
                if (isSuccess)
                {
                    IsChanged = true;
                    this.Close();
                }
            }
        }

        private async Task<bool> SaveAsync(Dosageform dosageform)
        {
            // A record without an Id, such as a fresh instance from Initialize or SaveAndNew, is
            // created; a record passed in with an Id is updated.
            if (string.IsNullOrEmpty(dosageform.Id))
            {
                return await AddAsync(dosageform);
            }
            else
            {
                return await UpdateAsync(dosageform);
            }
        }

        /// <summary>
        /// Because this is async void, btnSaveAndAdd_Click returns before the request finishes; a
        /// failed save leaves the entered values bound so they can be corrected.
        /// </summary>
        private async void SaveAndNew()
        {
            if (!dxValidationProvider.Validate())
            {
                return;
            }

            bool isSuccess = await SaveAsync(bindingSource.DataSource as Dosageform);
            // Rebinding a new instance clears the editors for the next entry; once set, IsChanged
            // stays true for the life of the form.
            if (isSuccess)
            {
                // 新增一个空记录
                bindingSource.DataSource = new Dosageform();
                IsChanged = true;
            }
        }

        private async Task<bool> UpdateAsync(Dosageform dosageform)
        {
            var client = this.GetService<IWebClient>();
            var request = new UpdateDosageformRequest
            {
                Id = dosageform.Id,
                Code = dosageform.Code,
                Name = dosageform.Name,
                Remark = dosageform.Remark
            };
            var response = await client.ExecuteAsync(request);
            // On failure the server's Msg is shown, and the false result keeps the form open.
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this, "提示", "保存成功");
            }
            else
            {
                alertControl.ShowError(this, "提示", response.Msg);
            }

            return response.IsSuccess();
        }

        private async Task<bool> AddAsync(Dosageform dosageform)
        {
            var client = this.GetService<IWebClient>();
            // Only the three editable fields are sent.
            var request = new CreateDosageformRequest
            {
                Code = dosageform.Code,
                Name = dosageform.Name,
                Remark = dosageform.Remark
            };
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this, "提示", "保存成功");
            }
            else
            {
                alertControl.ShowError(this, "提示", response.Msg);
            }

            return response.IsSuccess();
        }

        private void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            SaveAndNew();
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so pressing Esc runs this handler as well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds EditValue of txtName, txtCode and txtRemark to Name, Code and Remark with
        /// formatting on. It caps their lengths at 100, 50 and 500 and attaches the IsNotBlank
        /// rules to Name and Code. The typeof DataSource set here is replaced by an instance in
        /// Initialize, and alerts close after 3000 ms at the top right.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            txtCode = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            btnSaveAndAdd = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtRemark = new DevExpress.XtraEditors.MemoEdit();
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Location = new System.Drawing.Point(34, 27);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(35, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "名称<color=red>*</color>\r\n";
            // 
            // txtName
            // 
            txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Name", true));
            txtName.EnterMoveNextControl = true;
            dxValidationProvider.SetIconAlignment(txtName, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            txtName.Location = new System.Drawing.Point(102, 24);
            txtName.Name = "txtName";
            txtName.Properties.MaxLength = 100;
            txtName.Properties.NullValuePrompt = "请输入";
            txtName.Size = new System.Drawing.Size(292, 20);
            txtName.TabIndex = 1;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "名称不能为空";
            dxValidationProvider.SetValidationRule(txtName, conditionValidationRule3);
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Dosageform);
            // 
            // txtCode
            // 
            txtCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Code", true));
            txtCode.EnterMoveNextControl = true;
            dxValidationProvider.SetIconAlignment(txtCode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            txtCode.Location = new System.Drawing.Point(102, 53);
            txtCode.Name = "txtCode";
            txtCode.Properties.MaxLength = 50;
            txtCode.Properties.NullValuePrompt = "请输入";
            txtCode.Size = new System.Drawing.Size(292, 20);
            txtCode.TabIndex = 2;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "编码不能为空";
            dxValidationProvider.SetValidationRule(txtCode, conditionValidationRule5);
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Location = new System.Drawing.Point(34, 56);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(35, 14);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "编码<color=red>*</color>";
            // 
            // btnSaveAndAdd
            // 
            btnSaveAndAdd.Location = new System.Drawing.Point(198, 160);
            btnSaveAndAdd.Name = "btnSaveAndAdd";
            btnSaveAndAdd.Size = new System.Drawing.Size(100, 24);
            btnSaveAndAdd.TabIndex = 5;
            btnSaveAndAdd.Text = "保存并新增(&N)";
            btnSaveAndAdd.Click += btnSaveAndAdd_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(304, 160);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(90, 24);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Location = new System.Drawing.Point(34, 81);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(28, 14);
            labelControl3.TabIndex = 9;
            labelControl3.Text = "备注";
            // 
            // txtRemark
            // 
            txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Remark", true));
            txtRemark.EnterMoveNextControl = true;
            txtRemark.Location = new System.Drawing.Point(102, 80);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.MaxLength = 500;
            txtRemark.Size = new System.Drawing.Size(292, 71);
            txtRemark.TabIndex = 3;
            // 
            // alertControl
            // 
            alertControl.AllowHotTrack = false;
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = AlertFormLocation.TopRight;
            alertControl.ShowPinButton = false;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(102, 160);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 24);
            btnSave.TabIndex = 4;
            btnSave.Text = "保存(&S)";
            btnSave.Click += btnSave_Click;
            // 
            // frmDosageform
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(447, 204);
            Controls.Add(btnSave);
            Controls.Add(txtRemark);
            Controls.Add(labelControl3);
            Controls.Add(btnCancel);
            Controls.Add(btnSaveAndAdd);
            Controls.Add(txtCode);
            Controls.Add(labelControl2);
            Controls.Add(txtName);
            Controls.Add(labelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDosageform";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "剂型";
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
