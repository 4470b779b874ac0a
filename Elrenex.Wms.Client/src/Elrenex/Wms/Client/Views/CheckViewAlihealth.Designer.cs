namespace Elrenex.Wms.Client.Views
{
    partial class CheckViewAlihealth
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckViewAlihealth));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gueCode = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcErpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtScanCode = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.gcItems = new Elrenex.Wms.Client.Controls.GridControlEx();
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProduceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rigeConclusion = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rce1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rce2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelBox = new DevExpress.XtraEditors.SimpleButton();
            this.btnEncasement = new DevExpress.XtraEditors.SimpleButton();
            this.btnAliScanCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSplit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnScanCodeWhole = new DevExpress.XtraEditors.SimpleButton();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gueCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeConclusion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gueCode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtScanCode);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1262, 50);
            this.panelControl1.TabIndex = 0;
            // 
            // gueCode
            // 
            this.gueCode.Location = new System.Drawing.Point(9, 11);
            this.gueCode.Name = "gueCode";
            this.gueCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gueCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gueCode.Properties.DisplayMember = "Code";
            this.gueCode.Properties.NullText = "请录入或扫码单号";
            this.gueCode.Properties.PopupFormSize = new System.Drawing.Size(480, 0);
            this.gueCode.Properties.PopupView = this.gridLookUpEdit1View;
            this.gueCode.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSuggest;
            this.gueCode.Properties.ValueMember = "Id";
            this.gueCode.Size = new System.Drawing.Size(246, 22);
            this.gueCode.TabIndex = 0;
            this.gueCode.AutoSuggest += new DevExpress.XtraEditors.Controls.LookUpEditAutoSuggestEventHandler(this.gueCode_AutoSuggest);
            this.gueCode.EditValueChanged += new System.EventHandler(this.gueCode_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gcErpCode});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.gridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "单据单号";
            this.gridColumn1.FieldName = "Code";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 140;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "单据日期";
            this.gridColumn2.FieldName = "BillDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 120;
            // 
            // gcErpCode
            // 
            this.gcErpCode.Caption = "业务单号";
            this.gcErpCode.FieldName = "SourceCode";
            this.gcErpCode.Name = "gcErpCode";
            this.gcErpCode.Visible = true;
            this.gcErpCode.VisibleIndex = 2;
            this.gcErpCode.Width = 140;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(270, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 15);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "药品追溯码";
            // 
            // txtScanCode
            // 
            this.txtScanCode.Location = new System.Drawing.Point(351, 11);
            this.txtScanCode.Name = "txtScanCode";
            this.txtScanCode.Size = new System.Drawing.Size(211, 22);
            this.txtScanCode.TabIndex = 3;
            this.txtScanCode.EditValueChanged += new System.EventHandler(this.txtScanCode_EditValueChanged);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(578, 11);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确认";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 50);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.txtRemark);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gcItems);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1262, 838);
            this.splitContainerControl1.SplitterPosition = 436;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // txtRemark
            // 
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(0, 0);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(1262, 392);
            this.txtRemark.TabIndex = 0;
            // 
            // gcItems
            // 
            this.gcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcItems.Location = new System.Drawing.Point(0, 44);
            this.gcItems.MainView = this.gvItems;
            this.gcItems.Name = "gcItems";
            this.gcItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.rce1,
            this.rce2,
            this.rigeConclusion});
            this.gcItems.Size = new System.Drawing.Size(1262, 392);
            this.gcItems.TabIndex = 7;
            this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn12,
            this.gcBatchNo,
            this.gcProduceDate,
            this.gcExpireDate,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn23,
            this.gridColumn16,
            this.gridColumn27,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn31,
            this.gridColumn30,
            this.gridColumn13,
            this.gridColumn9,
            this.gridColumn14,
            this.gridColumn25,
            this.gridColumn36,
            this.gridColumn35,
            this.gridColumn26,
            this.gridColumn28,
            this.gridColumn15,
            this.gridColumn17,
            this.gridColumn22,
            this.gridColumn21,
            this.gridColumn24,
            this.gridColumn29,
            this.gridColumn20,
            this.gridColumn19,
            this.gridColumn18,
            this.gridColumn32});
            this.gvItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gvItems.OptionsSelection.MultiSelect = true;
            this.gvItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvItems.OptionsView.ColumnAutoWidth = false;
            this.gvItems.OptionsView.ShowGroupPanel = false;
            this.gvItems.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewItemScanColor);
            this.gvItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvItems_CellValueChanged);
            this.gvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvItems_KeyDown);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "商品编码";
            this.gridColumn3.FieldName = "WareCode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "通用名称";
            this.gridColumn4.FieldName = "WareName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 160;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "规格型号";
            this.gridColumn5.FieldName = "WareSpec";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "生产厂商";
            this.gridColumn6.FieldName = "Manufacturer";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 160;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.Caption = "验收数量";
            this.gridColumn12.FieldName = "CheckQty";
            this.gridColumn12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn12.ImageOptions.SvgImage")));
            this.gridColumn12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Width = 100;
            // 
            // gcBatchNo
            // 
            this.gcBatchNo.Caption = "批号";
            this.gcBatchNo.FieldName = "BatchNo";
            this.gcBatchNo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gcBatchNo.ImageOptions.SvgImage")));
            this.gcBatchNo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gcBatchNo.MinWidth = 10;
            this.gcBatchNo.Name = "gcBatchNo";
            this.gcBatchNo.Visible = true;
            this.gcBatchNo.VisibleIndex = 6;
            this.gcBatchNo.Width = 100;
            // 
            // gcProduceDate
            // 
            this.gcProduceDate.Caption = "生产日期";
            this.gcProduceDate.FieldName = "ProduceDate";
            this.gcProduceDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gcProduceDate.ImageOptions.SvgImage")));
            this.gcProduceDate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gcProduceDate.Name = "gcProduceDate";
            this.gcProduceDate.Visible = true;
            this.gcProduceDate.VisibleIndex = 7;
            this.gcProduceDate.Width = 120;
            // 
            // gcExpireDate
            // 
            this.gcExpireDate.Caption = "有效期";
            this.gcExpireDate.FieldName = "ExpireDate";
            this.gcExpireDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gcExpireDate.ImageOptions.SvgImage")));
            this.gcExpireDate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gcExpireDate.Name = "gcExpireDate";
            this.gcExpireDate.Visible = true;
            this.gcExpireDate.VisibleIndex = 8;
            this.gcExpireDate.Width = 120;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn10.Caption = "抽样数量";
            this.gridColumn10.FieldName = "SampleQty";
            this.gridColumn10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn10.ImageOptions.SvgImage")));
            this.gridColumn10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.Caption = "合格数量";
            this.gridColumn11.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn11.FieldName = "Qty";
            this.gridColumn11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn11.ImageOptions.SvgImage")));
            this.gridColumn11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 120;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "次品数量";
            this.gridColumn23.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn23.FieldName = "gridColumn23";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.UnboundDataType = typeof(decimal);
            this.gridColumn23.UnboundExpression = "[CheckQty] - [Qty]";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 11;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "次品原因";
            this.gridColumn16.FieldName = "Reason";
            this.gridColumn16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn16.ImageOptions.SvgImage")));
            this.gridColumn16.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 12;
            this.gridColumn16.Width = 160;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "计量单位";
            this.gridColumn27.FieldName = "UnitName";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 13;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "件装容量";
            this.gridColumn7.FieldName = "PackageQty";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 14;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "件装单位";
            this.gridColumn8.FieldName = "PackageUnit";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 15;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "整件合格数量";
            this.gridColumn31.FieldName = "PCS";
            this.gridColumn31.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn31.ImageOptions.SvgImage")));
            this.gridColumn31.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 16;
            this.gridColumn31.Width = 100;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "零散合格数量";
            this.gridColumn30.FieldName = "LCL";
            this.gridColumn30.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn30.ImageOptions.SvgImage")));
            this.gridColumn30.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 17;
            this.gridColumn30.Width = 100;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "灭菌批号";
            this.gridColumn13.FieldName = "SterilizationBatchNo";
            this.gridColumn13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn13.ImageOptions.SvgImage")));
            this.gridColumn13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 18;
            this.gridColumn13.Width = 120;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "验收结论";
            this.gridColumn9.ColumnEdit = this.rigeConclusion;
            this.gridColumn9.FieldName = "Conclusion";
            this.gridColumn9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn9.ImageOptions.SvgImage")));
            this.gridColumn9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 19;
            this.gridColumn9.Width = 120;
            // 
            // rigeConclusion
            // 
            this.rigeConclusion.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rigeConclusion.AutoHeight = false;
            this.rigeConclusion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rigeConclusion.DisplayMember = "Name";
            this.rigeConclusion.Name = "rigeConclusion";
            this.rigeConclusion.NullText = "";
            this.rigeConclusion.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.rigeConclusion.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.rigeConclusion.ValueMember = "Value";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn37,
            this.gridColumn38});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "名称";
            this.gridColumn37.FieldName = "Name";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 0;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "编码";
            this.gridColumn38.FieldName = "Code";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 1;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "拼箱码";
            this.gridColumn14.FieldName = "BoxCode";
            this.gridColumn14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn14.ImageOptions.SvgImage")));
            this.gridColumn14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 20;
            this.gridColumn14.Width = 100;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn25.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn25.Caption = "外观质量";
            this.gridColumn25.ColumnEdit = this.rce1;
            this.gridColumn25.FieldName = "Appearance";
            this.gridColumn25.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn25.ImageOptions.SvgImage")));
            this.gridColumn25.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 21;
            this.gridColumn25.Width = 100;
            // 
            // rce1
            // 
            this.rce1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rce1.AutoHeight = false;
            this.rce1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rce1.ImmediatePopup = true;
            this.rce1.Items.AddRange(new object[] {
            "合格",
            "不合格"});
            this.rce1.Name = "rce1";
            // 
            // gridColumn36
            // 
            this.gridColumn36.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn36.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn36.Caption = "抽样包装";
            this.gridColumn36.ColumnEdit = this.rce1;
            this.gridColumn36.FieldName = "Package";
            this.gridColumn36.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn36.ImageOptions.SvgImage")));
            this.gridColumn36.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 22;
            this.gridColumn36.Width = 100;
            // 
            // gridColumn35
            // 
            this.gridColumn35.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn35.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn35.Caption = "抽样标签";
            this.gridColumn35.ColumnEdit = this.rce2;
            this.gridColumn35.FieldName = "Label";
            this.gridColumn35.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn35.ImageOptions.SvgImage")));
            this.gridColumn35.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 23;
            this.gridColumn35.Width = 100;
            // 
            // rce2
            // 
            this.rce2.AutoHeight = false;
            this.rce2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rce2.ImmediatePopup = true;
            this.rce2.Items.AddRange(new object[] {
            "有",
            "无"});
            this.rce2.Name = "rce2";
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn26.Caption = "产品说明书";
            this.gridColumn26.ColumnEdit = this.rce2;
            this.gridColumn26.FieldName = "Instruction";
            this.gridColumn26.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn26.ImageOptions.SvgImage")));
            this.gridColumn26.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 24;
            this.gridColumn26.Width = 120;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn28.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn28.Caption = "检验报告";
            this.gridColumn28.ColumnEdit = this.rce2;
            this.gridColumn28.FieldName = "InspectionReport";
            this.gridColumn28.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn28.ImageOptions.SvgImage")));
            this.gridColumn28.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 25;
            this.gridColumn28.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "双人验收";
            this.gridColumn15.FieldName = "DoubleCheck";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 26;
            this.gridColumn15.Width = 80;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "电子监管";
            this.gridColumn17.FieldName = "IsScan";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 27;
            this.gridColumn17.Width = 80;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "是否冷藏";
            this.gridColumn22.FieldName = "IsCold";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 28;
            this.gridColumn22.Width = 80;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "商品分类";
            this.gridColumn21.FieldName = "WareClass";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 29;
            this.gridColumn21.Width = 120;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "储存条件";
            this.gridColumn24.FieldName = "Storage";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 30;
            this.gridColumn24.Width = 120;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "剂型";
            this.gridColumn29.FieldName = "Dosageform";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 31;
            this.gridColumn29.Width = 120;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "批准文号/注册证号(备案号)";
            this.gridColumn20.FieldName = "ApprovalNumber";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 32;
            this.gridColumn20.Width = 200;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "产品许可证号";
            this.gridColumn19.FieldName = "ProductionLicense";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 33;
            this.gridColumn19.Width = 120;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "上市许可持有人/注册人（备案人）";
            this.gridColumn18.FieldName = "LicenceHolder";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 34;
            this.gridColumn18.Width = 200;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "产地";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 35;
            this.gridColumn32.Width = 120;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.btnCancelBox);
            this.panelControl2.Controls.Add(this.btnEncasement);
            this.panelControl2.Controls.Add(this.btnAliScanCode);
            this.panelControl2.Controls.Add(this.btnDefault);
            this.panelControl2.Controls.Add(this.btnDelete);
            this.panelControl2.Controls.Add(this.btnSplit);
            this.panelControl2.Controls.Add(this.btnScanCodeWhole);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.MaximumSize = new System.Drawing.Size(0, 44);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1262, 44);
            this.panelControl2.TabIndex = 0;
            // 
            // btnCancelBox
            // 
            this.btnCancelBox.Location = new System.Drawing.Point(508, 11);
            this.btnCancelBox.Name = "btnCancelBox";
            this.btnCancelBox.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancelBox.Size = new System.Drawing.Size(80, 24);
            this.btnCancelBox.TabIndex = 16;
            this.btnCancelBox.Text = "取消拼箱";
            this.btnCancelBox.Click += new System.EventHandler(this.btnCancelBox_Click);
            // 
            // btnEncasement
            // 
            this.btnEncasement.Location = new System.Drawing.Point(422, 11);
            this.btnEncasement.Name = "btnEncasement";
            this.btnEncasement.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEncasement.Size = new System.Drawing.Size(80, 24);
            this.btnEncasement.TabIndex = 15;
            this.btnEncasement.Text = "选中拼箱";
            this.btnEncasement.Click += new System.EventHandler(this.btnEncasement_Click);
            // 
            // btnAliScanCode
            // 
            this.btnAliScanCode.Location = new System.Drawing.Point(337, 11);
            this.btnAliScanCode.Margin = new System.Windows.Forms.Padding(2);
            this.btnAliScanCode.Name = "btnAliScanCode";
            this.btnAliScanCode.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnAliScanCode.Size = new System.Drawing.Size(80, 24);
            this.btnAliScanCode.TabIndex = 14;
            this.btnAliScanCode.Text = "码上放心";
            this.btnAliScanCode.Click += new System.EventHandler(this.btnAliScanCode_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDefault.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDefault.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDefault.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDefault.ImageOptions.SvgImage")));
            this.btnDefault.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDefault.Location = new System.Drawing.Point(223, 11);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDefault.Size = new System.Drawing.Size(108, 24);
            this.btnDefault.TabIndex = 13;
            this.btnDefault.Text = "调用缺省(&Q)";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDelete.Location = new System.Drawing.Point(116, 11);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDelete.Size = new System.Drawing.Size(101, 24);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "删除行(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSplit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSplit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSplit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSplit.ImageOptions.SvgImage")));
            this.btnSplit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSplit.Location = new System.Drawing.Point(9, 11);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSplit.Size = new System.Drawing.Size(101, 24);
            this.btnSplit.TabIndex = 11;
            this.btnSplit.Text = "拆分行(&K)";
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Location = new System.Drawing.Point(7, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 15);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "未验收";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Location = new System.Drawing.Point(124, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 15);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "已完成";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.LightPink;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Location = new System.Drawing.Point(58, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 15);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "部分验收";
            // 
            // btnScanCodeWhole
            // 
            this.btnScanCodeWhole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScanCodeWhole.Location = new System.Drawing.Point(15042, 10);
            this.btnScanCodeWhole.Name = "btnScanCodeWhole";
            this.btnScanCodeWhole.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnScanCodeWhole.Size = new System.Drawing.Size(91, 26);
            this.btnScanCodeWhole.TabIndex = 8;
            this.btnScanCodeWhole.Text = "码上放心";
            this.btnScanCodeWhole.Click += new System.EventHandler(this.btnScanCode_Click);
            // 
            // alertControl
            // 
            this.alertControl.AllowHotTrack = false;
            this.alertControl.AutoFormDelay = 3000;
            this.alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            this.alertControl.ShowPinButton = false;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(1086, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(176, 44);
            this.panelControl3.TabIndex = 17;
            // 
            // CheckViewAlihealth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "CheckViewAlihealth";
            this.Size = new System.Drawing.Size(1262, 888);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gueCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeConclusion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtScanCode;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.GridLookUpEdit gueCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gcErpCode;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnScanCodeWhole;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnAliScanCode;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSplit;
        private DevExpress.XtraEditors.SimpleButton btnCancelBox;
        private DevExpress.XtraEditors.SimpleButton btnEncasement;
        private Elrenex.Wms.Client.Controls.GridControlEx gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcProduceDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeConclusion;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rce1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rce2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.PanelControl panelControl3;
    }
}
