namespace Elrenex.Wms.Client.Views
{
    partial class AutoPrintTagView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            cbPrints = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            seInterval = new DevExpress.XtraEditors.SpinEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            btnStop = new DevExpress.XtraEditors.SimpleButton();
            btnStart = new DevExpress.XtraEditors.SimpleButton();
            trmPrint = new System.Windows.Forms.Timer(components);
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gcBills = new Controls.GridControlEx();
            gvBills = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcBillType = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            lbInfo = new DevExpress.XtraEditors.ListBoxControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnClear = new DevExpress.XtraEditors.SimpleButton();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbPrints.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seInterval.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcBills).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvBills).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lbInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(cbPrints);
            panel1.Controls.Add(labelControl3);
            panel1.Controls.Add(seInterval);
            panel1.Controls.Add(labelControl2);
            panel1.Controls.Add(btnStop);
            panel1.Controls.Add(btnStart);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1288, 45);
            panel1.TabIndex = 0;
            // 
            // cbPrints
            // 
            cbPrints.Location = new System.Drawing.Point(444, 9);
            cbPrints.MinimumSize = new System.Drawing.Size(0, 24);
            cbPrints.Name = "cbPrints";
            cbPrints.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cbPrints.Properties.AutoHeight = false;
            cbPrints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbPrints.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbPrints.Size = new System.Drawing.Size(180, 24);
            cbPrints.TabIndex = 10;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(368, 14);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(70, 14);
            labelControl3.TabIndex = 9;
            labelControl3.Text = "默认打印机";
            // 
            // seInterval
            // 
            seInterval.EditValue = new decimal(new int[] { 10, 0, 0, 0 });
            seInterval.Location = new System.Drawing.Point(262, 9);
            seInterval.MinimumSize = new System.Drawing.Size(0, 24);
            seInterval.Name = "seInterval";
            seInterval.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            seInterval.Properties.AutoHeight = false;
            seInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seInterval.Properties.IsFloatValue = false;
            seInterval.Properties.MaskSettings.Set("mask", "N00");
            seInterval.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            seInterval.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            seInterval.Size = new System.Drawing.Size(100, 24);
            seInterval.TabIndex = 7;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(172, 14);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(84, 14);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "打印间隔(秒)";
            // 
            // btnStop
            // 
            btnStop.Enabled = false;
            btnStop.Location = new System.Drawing.Point(92, 9);
            btnStop.MinimumSize = new System.Drawing.Size(0, 24);
            btnStop.Name = "btnStop";
            btnStop.Size = new System.Drawing.Size(75, 24);
            btnStop.TabIndex = 1;
            btnStop.Text = "停止打印";
            btnStop.Click += btnStop_Click;
            // 
            // btnStart
            // 
            btnStart.Location = new System.Drawing.Point(8, 9);
            btnStart.MinimumSize = new System.Drawing.Size(0, 24);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(75, 24);
            btnStart.TabIndex = 0;
            btnStart.Text = "开启打印";
            btnStart.Click += btnStart_Click;
            // 
            // trmPrint
            // 
            trmPrint.Interval = 1000;
            trmPrint.Tick += trmPrint_Tick;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 45);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gcBills);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(lbInfo);
            splitContainerControl1.Panel2.Controls.Add(panelControl1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            splitContainerControl1.Size = new System.Drawing.Size(1288, 842);
            splitContainerControl1.SplitterPosition = 980;
            splitContainerControl1.TabIndex = 22;
            // 
            // gcBills
            // 
            gcBills.Dock = System.Windows.Forms.DockStyle.Fill;
            gcBills.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gcBills.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gcBills.Location = new System.Drawing.Point(0, 0);
            gcBills.MainView = gvBills;
            gcBills.Name = "gcBills";
            gcBills.Size = new System.Drawing.Size(980, 842);
            gcBills.TabIndex = 22;
            gcBills.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvBills });
            // 
            // gvBills
            // 
            gvBills.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn13, gcBillType, gridColumn9, gridColumn10, gridColumn3, gridColumn8, gridColumn4, gridColumn12, gridColumn11, gridColumn2, gridColumn6, gridColumn7, gridColumn5 });
            gvBills.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvBills.GridControl = gcBills;
            gvBills.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "") });
            gvBills.Name = "gvBills";
            gvBills.OptionsBehavior.Editable = false;
            gvBills.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            gvBills.OptionsView.ColumnAutoWidth = false;
            gvBills.OptionsView.ShowGroupPanel = false;
            gvBills.CustomColumnDisplayText += gvBills_CustomColumnDisplayText;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "单据日期";
            gridColumn1.DisplayFormat.FormatString = "f";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn1.FieldName = "BillDate";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 140;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "单据编号";
            gridColumn13.FieldName = "BillCode";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 1;
            gridColumn13.Width = 100;
            // 
            // gcBillType
            // 
            gcBillType.Caption = "单据类型";
            gcBillType.FieldName = "BillType";
            gcBillType.Name = "gcBillType";
            gcBillType.Visible = true;
            gcBillType.VisibleIndex = 2;
            gcBillType.Width = 100;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "货主";
            gridColumn9.FieldName = "OwnerName";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 3;
            gridColumn9.Width = 120;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "客户";
            gridColumn10.FieldName = "CustomerName";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 4;
            gridColumn10.Width = 160;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "商品名称";
            gridColumn3.FieldName = "WareName";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 5;
            gridColumn3.Width = 120;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "商品编号";
            gridColumn8.FieldName = "WareCode";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 6;
            gridColumn8.Width = 120;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "数量";
            gridColumn4.FieldName = "Qty";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 7;
            gridColumn4.Width = 80;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "批号";
            gridColumn12.FieldName = "BatchNo";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 8;
            gridColumn12.Width = 100;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "生产日期";
            gridColumn11.FieldName = "ProduceDate";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 10;
            gridColumn11.Width = 120;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "有效期";
            gridColumn2.FieldName = "ExpireDate";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 12;
            gridColumn2.Width = 120;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "仓库";
            gridColumn6.FieldName = "WarehouseName";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 9;
            gridColumn6.Width = 120;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "库区";
            gridColumn7.FieldName = "AreaName";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 11;
            gridColumn7.Width = 120;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "货位";
            gridColumn5.FieldName = "LocationCode";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 13;
            gridColumn5.Width = 120;
            // 
            // lbInfo
            // 
            lbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            lbInfo.Location = new System.Drawing.Point(0, 34);
            lbInfo.Name = "lbInfo";
            lbInfo.Size = new System.Drawing.Size(298, 808);
            lbInfo.TabIndex = 22;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnClear);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(298, 34);
            panelControl1.TabIndex = 0;
            // 
            // btnClear
            // 
            btnClear.Location = new System.Drawing.Point(6, 5);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(75, 23);
            btnClear.TabIndex = 0;
            btnClear.Text = "清除日志";
            btnClear.Click += btnClear_Click;
            // 
            // AutoPrintTagView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Controls.Add(panel1);
            Name = "AutoPrintTagView";
            Size = new System.Drawing.Size(1288, 887);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbPrints.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seInterval.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcBills).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvBills).EndInit();
            ((System.ComponentModel.ISupportInitialize)lbInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SpinEdit seInterval;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbPrints;
        private System.Windows.Forms.Timer trmPrint;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Controls.GridControlEx gcBills;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBills;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.ListBoxControl lbInfo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
    }
}
