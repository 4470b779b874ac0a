using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    partial class frmReceipts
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
            panelControl1 = new PanelControl();
            labelControl1 = new LabelControl();
            txtCode = new TextEdit();
            btnSearch = new SimpleButton();
            splitContainerControl1 = new SplitContainerControl();
            gcBills = new DevExpress.XtraGrid.GridControl();
            gvBills = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcBillCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gcSourceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcOwnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDeliveryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcBillRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            gcItems = new DevExpress.XtraGrid.GridControl();
            gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcWareCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcWareName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcWareSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            gcManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            gcApprovalNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gcBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            gcProduceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gcExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gcUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            gcCheckQty = new DevExpress.XtraGrid.Columns.GridColumn();
            gcWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl2 = new PanelControl();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcBills).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvBills).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(btnSearch);
            panelControl1.Controls.Add(txtCode);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1000, 45);
            panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 16);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(28, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "单号";
            // 
            // txtCode
            // 
            txtCode.Location = new Point(50, 10);
            txtCode.Name = "txtCode";
            txtCode.Properties.AutoHeight = false;
            txtCode.Properties.MaxLength = 50;
            txtCode.Properties.NullValuePrompt = "收货单号/源单号";
            txtCode.Size = new Size(200, 26);
            txtCode.TabIndex = 1;
            txtCode.KeyUp += txtCode_KeyUp;
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(260, 10);
            btnSearch.Name = "btnSearch";
            btnSearch.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnSearch.Size = new Size(91, 26);
            btnSearch.TabIndex = 2;
            btnSearch.Text = "查询(&S)";
            btnSearch.Click += btnSearch_Click;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new Point(0, 45);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gcBills);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(gcItems);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(1000, 550);
            splitContainerControl1.SplitterPosition = 250;
            splitContainerControl1.TabIndex = 1;
            // 
            // gcBills
            // 
            gcBills.Dock = DockStyle.Fill;
            gcBills.Location = new Point(0, 0);
            gcBills.MainView = gvBills;
            gcBills.Name = "gcBills";
            gcBills.Size = new Size(400, 200);
            gcBills.TabIndex = 0;
            gcBills.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvBills });
            // 
            // gvBills
            // 
            gvBills.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcBillCode, gcBillDate, gcSourceCode, gcOwnerName, gcCustomerName, gcConsigneeName, gcDeliveryCode, gcBillRemark });
            gvBills.GridControl = gcBills;
            gvBills.Name = "gvBills";
            gvBills.OptionsBehavior.Editable = false;
            gvBills.OptionsView.ColumnAutoWidth = false;
            gvBills.OptionsView.ShowGroupPanel = false;
            gvBills.FocusedRowChanged += gvBills_FocusedRowChanged;
            // 
            // gcBillCode
            // 
            gcBillCode.Caption = "单号";
            gcBillCode.FieldName = "Code";
            gcBillCode.Name = "gcBillCode";
            gcBillCode.Visible = true;
            gcBillCode.VisibleIndex = 0;
            gcBillCode.Width = 140;
            // 
            // gcBillDate
            // 
            gcBillDate.Caption = "单据日期";
            gcBillDate.DisplayFormat.FormatString = "d";
            gcBillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcBillDate.FieldName = "BillDate";
            gcBillDate.Name = "gcBillDate";
            gcBillDate.Visible = true;
            gcBillDate.VisibleIndex = 1;
            gcBillDate.Width = 100;
            // 
            // gcSourceCode
            // 
            gcSourceCode.Caption = "源单号";
            gcSourceCode.FieldName = "SourceCode";
            gcSourceCode.Name = "gcSourceCode";
            gcSourceCode.Visible = true;
            gcSourceCode.VisibleIndex = 2;
            gcSourceCode.Width = 140;
            // 
            // gcOwnerName
            // 
            gcOwnerName.Caption = "货主";
            gcOwnerName.FieldName = "OwnerName";
            gcOwnerName.Name = "gcOwnerName";
            gcOwnerName.Visible = true;
            gcOwnerName.VisibleIndex = 3;
            gcOwnerName.Width = 140;
            // 
            // gcCustomerName
            // 
            gcCustomerName.Caption = "往来单位";
            gcCustomerName.FieldName = "CustomerName";
            gcCustomerName.Name = "gcCustomerName";
            gcCustomerName.Visible = true;
            gcCustomerName.VisibleIndex = 4;
            gcCustomerName.Width = 200;
            // 
            // gcConsigneeName
            // 
            gcConsigneeName.Caption = "收货员";
            gcConsigneeName.FieldName = "ConsigneeName";
            gcConsigneeName.Name = "gcConsigneeName";
            gcConsigneeName.Visible = true;
            gcConsigneeName.VisibleIndex = 5;
            gcConsigneeName.Width = 80;
            // 
            // gcDeliveryCode
            // 
            gcDeliveryCode.Caption = "随货单号";
            gcDeliveryCode.FieldName = "DeliveryCode";
            gcDeliveryCode.Name = "gcDeliveryCode";
            gcDeliveryCode.Visible = true;
            gcDeliveryCode.VisibleIndex = 6;
            gcDeliveryCode.Width = 120;
            // 
            // gcBillRemark
            // 
            gcBillRemark.Caption = "备注";
            gcBillRemark.FieldName = "Remark";
            gcBillRemark.Name = "gcBillRemark";
            gcBillRemark.Visible = true;
            gcBillRemark.VisibleIndex = 7;
            gcBillRemark.Width = 200;
            // 
            // gcItems
            // 
            gcItems.Dock = DockStyle.Fill;
            gcItems.Location = new Point(0, 0);
            gcItems.MainView = gvItems;
            gcItems.Name = "gcItems";
            gcItems.Size = new Size(400, 200);
            gcItems.TabIndex = 0;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            // 
            // gvItems
            // 
            gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcWareCode, gcWareName, gcWareSpec, gcManufacturer, gcApprovalNumber, gcBatchNo, gcProduceDate, gcExpireDate, gcUnitName, gcQty, gcCheckQty, gcWarehouseName });
            gvItems.GridControl = gcItems;
            gvItems.Name = "gvItems";
            gvItems.OptionsBehavior.Editable = false;
            gvItems.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            gvItems.OptionsSelection.MultiSelect = true;
            gvItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvItems.OptionsView.ColumnAutoWidth = false;
            gvItems.OptionsView.ShowGroupPanel = false;
            // 
            // gcWareCode
            // 
            gcWareCode.Caption = "商品编码";
            gcWareCode.FieldName = "WareCode";
            gcWareCode.Name = "gcWareCode";
            gcWareCode.Visible = true;
            gcWareCode.VisibleIndex = 0;
            gcWareCode.Width = 100;
            // 
            // gcWareName
            // 
            gcWareName.Caption = "品名";
            gcWareName.FieldName = "WareName";
            gcWareName.Name = "gcWareName";
            gcWareName.Visible = true;
            gcWareName.VisibleIndex = 1;
            gcWareName.Width = 160;
            // 
            // gcWareSpec
            // 
            gcWareSpec.Caption = "规格";
            gcWareSpec.FieldName = "WareSpec";
            gcWareSpec.Name = "gcWareSpec";
            gcWareSpec.Visible = true;
            gcWareSpec.VisibleIndex = 2;
            gcWareSpec.Width = 100;
            // 
            // gcManufacturer
            // 
            gcManufacturer.Caption = "生产厂家";
            gcManufacturer.FieldName = "Manufacturer";
            gcManufacturer.Name = "gcManufacturer";
            gcManufacturer.Visible = true;
            gcManufacturer.VisibleIndex = 3;
            gcManufacturer.Width = 180;
            // 
            // gcApprovalNumber
            // 
            gcApprovalNumber.Caption = "批准文号";
            gcApprovalNumber.FieldName = "ApprovalNumber";
            gcApprovalNumber.Name = "gcApprovalNumber";
            gcApprovalNumber.Visible = true;
            gcApprovalNumber.VisibleIndex = 4;
            gcApprovalNumber.Width = 140;
            // 
            // gcBatchNo
            // 
            gcBatchNo.Caption = "批号";
            gcBatchNo.FieldName = "BatchNo";
            gcBatchNo.Name = "gcBatchNo";
            gcBatchNo.Visible = true;
            gcBatchNo.VisibleIndex = 5;
            gcBatchNo.Width = 100;
            // 
            // gcProduceDate
            // 
            gcProduceDate.Caption = "生产日期";
            gcProduceDate.FieldName = "ProduceDate";
            gcProduceDate.Name = "gcProduceDate";
            gcProduceDate.Visible = true;
            gcProduceDate.VisibleIndex = 6;
            gcProduceDate.Width = 90;
            // 
            // gcExpireDate
            // 
            gcExpireDate.Caption = "有效期至";
            gcExpireDate.FieldName = "ExpireDate";
            gcExpireDate.Name = "gcExpireDate";
            gcExpireDate.Visible = true;
            gcExpireDate.VisibleIndex = 7;
            gcExpireDate.Width = 90;
            // 
            // gcUnitName
            // 
            gcUnitName.Caption = "单位";
            gcUnitName.FieldName = "UnitName";
            gcUnitName.Name = "gcUnitName";
            gcUnitName.Visible = true;
            gcUnitName.VisibleIndex = 8;
            gcUnitName.Width = 60;
            // 
            // gcQty
            // 
            gcQty.Caption = "收货数量";
            gcQty.FieldName = "Qty";
            gcQty.Name = "gcQty";
            gcQty.Visible = true;
            gcQty.VisibleIndex = 9;
            gcQty.Width = 80;
            // 
            // gcCheckQty
            // 
            gcCheckQty.Caption = "已验数量";
            gcCheckQty.FieldName = "CheckQty";
            gcCheckQty.Name = "gcCheckQty";
            gcCheckQty.Visible = true;
            gcCheckQty.VisibleIndex = 10;
            gcCheckQty.Width = 80;
            // 
            // gcWarehouseName
            // 
            gcWarehouseName.Caption = "仓库";
            gcWarehouseName.FieldName = "WarehouseName";
            gcWarehouseName.Name = "gcWarehouseName";
            gcWarehouseName.Visible = true;
            gcWarehouseName.VisibleIndex = 11;
            gcWarehouseName.Width = 100;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(btnCancel);
            panelControl2.Controls.Add(btnOK);
            panelControl2.Dock = DockStyle.Bottom;
            panelControl2.Location = new Point(0, 595);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(1000, 45);
            panelControl2.TabIndex = 2;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.Location = new Point(800, 10);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 26);
            btnOK.TabIndex = 0;
            btnOK.Text = "确定(&O)";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(898, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 26);
            btnCancel.TabIndex = 1;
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
            // frmReceipts
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(1000, 640);
            Controls.Add(splitContainerControl1);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            MinimizeBox = false;
            Name = "frmReceipts";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择收货单";
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcBills).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvBills).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcBills;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBills;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSourceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcOwnerName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn gcConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeliveryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillRemark;
        private DevExpress.XtraGrid.GridControl gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcWareCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcWareName;
        private DevExpress.XtraGrid.Columns.GridColumn gcWareSpec;
        private DevExpress.XtraGrid.Columns.GridColumn gcManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn gcApprovalNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcProduceDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gcQty;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckQty;
        private DevExpress.XtraGrid.Columns.GridColumn gcWarehouseName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
