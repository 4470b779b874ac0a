using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmScanAlihealthCode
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
            lblWareName = new LabelControl();
            lblSpec = new LabelControl();
            lblApprovalNumber = new LabelControl();
            lblManufacturer = new LabelControl();
            lblBatchNo = new LabelControl();
            labelControl1 = new LabelControl();
            txtCode = new TextEdit();
            btnDelete = new SimpleButton();
            gcCodes = new DevExpress.XtraGrid.GridControl();
            gvCodes = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            lblQty = new LabelControl();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcCodes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvCodes).BeginInit();
            SuspendLayout();
            // 
            // lblWareName
            // 
            lblWareName.Location = new Point(20, 15);
            lblWareName.Name = "lblWareName";
            lblWareName.Size = new Size(260, 14);
            lblWareName.TabIndex = 0;
            lblWareName.Text = "品名：";
            // 
            // lblSpec
            // 
            lblSpec.Location = new Point(300, 15);
            lblSpec.Name = "lblSpec";
            lblSpec.Size = new Size(240, 14);
            lblSpec.TabIndex = 1;
            lblSpec.Text = "规格：";
            // 
            // lblApprovalNumber
            // 
            lblApprovalNumber.Location = new Point(20, 40);
            lblApprovalNumber.Name = "lblApprovalNumber";
            lblApprovalNumber.Size = new Size(260, 14);
            lblApprovalNumber.TabIndex = 2;
            lblApprovalNumber.Text = "批准文号：";
            // 
            // lblManufacturer
            // 
            lblManufacturer.Location = new Point(300, 40);
            lblManufacturer.Name = "lblManufacturer";
            lblManufacturer.Size = new Size(240, 14);
            lblManufacturer.TabIndex = 3;
            lblManufacturer.Text = "生产厂家：";
            // 
            // lblBatchNo
            // 
            lblBatchNo.Location = new Point(20, 65);
            lblBatchNo.Name = "lblBatchNo";
            lblBatchNo.Size = new Size(260, 14);
            lblBatchNo.TabIndex = 4;
            lblBatchNo.Text = "批号：";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(20, 98);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(48, 14);
            labelControl1.TabIndex = 5;
            labelControl1.Text = "追溯码";
            // 
            // txtCode
            // 
            txtCode.Location = new Point(80, 93);
            txtCode.Name = "txtCode";
            txtCode.Properties.AutoHeight = false;
            txtCode.Properties.MaxLength = 100;
            txtCode.Properties.NullValuePrompt = "请扫描追溯码";
            txtCode.Size = new Size(340, 24);
            txtCode.TabIndex = 6;
            txtCode.KeyDown += txtCode_KeyDown;
            // 
            // btnDelete
            // 
            btnDelete.Location = new Point(450, 93);
            btnDelete.Name = "btnDelete";
            btnDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnDelete.Size = new Size(90, 24);
            btnDelete.TabIndex = 7;
            btnDelete.TabStop = false;
            btnDelete.Text = "删除(&D)";
            btnDelete.Click += btnDelete_Click;
            // 
            // gcCodes
            // 
            gcCodes.Location = new Point(20, 125);
            gcCodes.MainView = gvCodes;
            gcCodes.Name = "gcCodes";
            gcCodes.Size = new Size(520, 260);
            gcCodes.TabIndex = 8;
            gcCodes.TabStop = false;
            gcCodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCodes });
            // 
            // gvCodes
            // 
            gvCodes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcCode, gcQty });
            gvCodes.GridControl = gcCodes;
            gvCodes.Name = "gvCodes";
            gvCodes.OptionsBehavior.Editable = false;
            gvCodes.OptionsView.ShowGroupPanel = false;
            // 
            // gcCode
            // 
            gcCode.Caption = "追溯码";
            gcCode.FieldName = "Code";
            gcCode.Name = "gcCode";
            gcCode.Visible = true;
            gcCode.VisibleIndex = 0;
            gcCode.Width = 360;
            // 
            // gcQty
            // 
            gcQty.Caption = "包装数量";
            gcQty.FieldName = "Qty";
            gcQty.Name = "gcQty";
            gcQty.Visible = true;
            gcQty.VisibleIndex = 1;
            gcQty.Width = 120;
            // 
            // lblQty
            // 
            lblQty.Location = new Point(20, 395);
            lblQty.Name = "lblQty";
            lblQty.Size = new Size(320, 14);
            lblQty.TabIndex = 9;
            lblQty.Text = "应扫数量：";
            // 
            // btnOK
            // 
            btnOK.Location = new Point(354, 420);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 24);
            btnOK.TabIndex = 10;
            btnOK.Text = "确定(&O)";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(450, 420);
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
            // frmScanAlihealthCode
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(560, 460);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(lblQty);
            Controls.Add(gcCodes);
            Controls.Add(btnDelete);
            Controls.Add(txtCode);
            Controls.Add(labelControl1);
            Controls.Add(lblBatchNo);
            Controls.Add(lblManufacturer);
            Controls.Add(lblApprovalNumber);
            Controls.Add(lblSpec);
            Controls.Add(lblWareName);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmScanAlihealthCode";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "扫描追溯码";
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcCodes).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvCodes).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWareName;
        private DevExpress.XtraEditors.LabelControl lblSpec;
        private DevExpress.XtraEditors.LabelControl lblApprovalNumber;
        private DevExpress.XtraEditors.LabelControl lblManufacturer;
        private DevExpress.XtraEditors.LabelControl lblBatchNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gcCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCodes;
        private DevExpress.XtraGrid.Columns.GridColumn gcCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcQty;
        private DevExpress.XtraEditors.LabelControl lblQty;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
