namespace Elrenex.Wms.Client.Views
{
    partial class CheckView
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckView));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btrRef = new DevExpress.XtraEditors.SimpleButton();
            this.btnHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ceIsCross = new DevExpress.XtraEditors.CheckEdit();
            this.bsBill = new System.Windows.Forms.BindingSource(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiScan = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSetDefault = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiUnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiComplete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAudit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSearch = new DevExpress.XtraBars.BarButtonItem();
            this.pccBatch = new DevExpress.XtraEditors.PopupContainerControl();
            this.gcBatch = new DevExpress.XtraGrid.GridControl();
            this.gvBatch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCheckName = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.deBillDate = new DevExpress.XtraEditors.DateEdit();
            this.gcItems = new Elrenex.Wms.Client.Controls.GridControlEx();
            this.bsItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ripeBatch = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.gcProduceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rigeConclusion = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnUseSpotcheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnWareAnnex = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearBatchExpired = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewCheckReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelBox = new DevExpress.XtraEditors.SimpleButton();
            this.btnEncasement = new DevExpress.XtraEditors.SimpleButton();
            this.btnAliScanCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnScanCodes = new DevExpress.XtraEditors.SimpleButton();
            this.btnScanCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSplit = new DevExpress.XtraEditors.SimpleButton();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsCross.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccBatch)).BeginInit();
            this.pccBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripeBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeConclusion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnView);
            this.panelControl1.Controls.Add(this.btrRef);
            this.panelControl1.Controls.Add(this.btnHistory);
            this.panelControl1.Controls.Add(this.btnSaveAndNew);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1287, 42);
            this.panelControl1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(903, 9);
            this.btnView.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnView.Name = "btnView";
            this.btnView.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnView.Size = new System.Drawing.Size(120, 24);
            this.btnView.TabIndex = 5;
            this.btnView.Text = "查看印章印模";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btrRef
            // 
            this.btrRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btrRef.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btrRef.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btrRef.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btrRef.ImageOptions.SvgImage")));
            this.btrRef.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btrRef.Location = new System.Drawing.Point(1029, 9);
            this.btrRef.Name = "btrRef";
            this.btrRef.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btrRef.Size = new System.Drawing.Size(120, 24);
            this.btrRef.TabIndex = 3;
            this.btrRef.Text = "提取单据(&R)";
            this.btrRef.Click += new System.EventHandler(this.btrRef_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnHistory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHistory.ImageOptions.SvgImage")));
            this.btnHistory.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnHistory.Location = new System.Drawing.Point(8, 9);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnHistory.Size = new System.Drawing.Size(120, 24);
            this.btnHistory.TabIndex = 2;
            this.btnHistory.Text = "历史单据(&H)";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSaveAndNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSaveAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndNew.ImageOptions.SvgImage")));
            this.btnSaveAndNew.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSaveAndNew.Location = new System.Drawing.Point(1155, 9);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSaveAndNew.Size = new System.Drawing.Size(120, 24);
            this.btnSaveAndNew.TabIndex = 1;
            this.btnSaveAndNew.Text = "保存并新增(&N)";
            this.btnSaveAndNew.Click += new System.EventHandler(this.btnSaveAndNew_Click);
            // 
            // alertControl
            // 
            this.alertControl.AllowHotTrack = false;
            this.alertControl.AutoFormDelay = 3000;
            this.alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            this.alertControl.ShowPinButton = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ceIsCross);
            this.layoutControl1.Controls.Add(this.pccBatch);
            this.layoutControl1.Controls.Add(this.txtCheckName);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.deBillDate);
            this.layoutControl1.Controls.Add(this.gcItems);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 42);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 277, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1287, 525);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ceIsCross
            // 
            this.ceIsCross.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "IsCross", true));
            this.ceIsCross.Enabled = false;
            this.ceIsCross.Location = new System.Drawing.Point(24, 89);
            this.ceIsCross.MenuManager = this.barManager;
            this.ceIsCross.Name = "ceIsCross";
            this.ceIsCross.Properties.Caption = "是否越库";
            this.ceIsCross.Size = new System.Drawing.Size(1239, 20);
            this.ceIsCross.StyleController = this.layoutControl1;
            this.ceIsCross.TabIndex = 7;
            // 
            // bsBill
            // 
            this.bsBill.DataSource = typeof(Elrenex.Wms.Web.Domain.Check);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiUnAudit,
            this.bbiComplete,
            this.bbiAudit,
            this.bbiSearch,
            this.bbiScan,
            this.bbiSetDefault});
            this.barManager.MaxItemId = 17;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(1237, 304);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiScan),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSetDefault)});
            this.bar1.Offset = 4;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Custom 2";
            // 
            // bbiScan
            // 
            this.bbiScan.Caption = "码上放心";
            this.bbiScan.Id = 15;
            this.bbiScan.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bbiScan.Name = "bbiScan";
            this.bbiScan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScan_ItemClick);
            // 
            // bbiSetDefault
            // 
            this.bbiSetDefault.Caption = "调用缺省";
            this.bbiSetDefault.Id = 16;
            this.bbiSetDefault.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.bbiSetDefault.Name = "bbiSetDefault";
            this.bbiSetDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSetDefault_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(1176, 18);
            this.standaloneBarDockControl1.Manager = this.barManager;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(23, 0);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1287, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 567);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1287, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 567);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1287, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 567);
            // 
            // bbiUnAudit
            // 
            this.bbiUnAudit.Caption = "反审核(&U)";
            this.bbiUnAudit.Id = 0;
            this.bbiUnAudit.Name = "bbiUnAudit";
            // 
            // bbiComplete
            // 
            this.bbiComplete.Caption = "完成(&M)";
            this.bbiComplete.Id = 2;
            this.bbiComplete.Name = "bbiComplete";
            // 
            // bbiAudit
            // 
            this.bbiAudit.Caption = "审核(&A)";
            this.bbiAudit.Id = 3;
            this.bbiAudit.Name = "bbiAudit";
            // 
            // bbiSearch
            // 
            this.bbiSearch.Caption = "查询(&S)";
            this.bbiSearch.Id = 6;
            this.bbiSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSearch.ImageOptions.SvgImage")));
            this.bbiSearch.Name = "bbiSearch";
            // 
            // pccBatch
            // 
            this.pccBatch.Controls.Add(this.gcBatch);
            this.pccBatch.Location = new System.Drawing.Point(221, 269);
            this.pccBatch.Name = "pccBatch";
            this.pccBatch.Size = new System.Drawing.Size(440, 266);
            this.pccBatch.TabIndex = 1;
            // 
            // gcBatch
            // 
            this.gcBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBatch.Location = new System.Drawing.Point(0, 0);
            this.gcBatch.MainView = this.gvBatch;
            this.gcBatch.Name = "gcBatch";
            this.gcBatch.Size = new System.Drawing.Size(440, 266);
            this.gcBatch.TabIndex = 16;
            this.gcBatch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBatch});
            // 
            // gvBatch
            // 
            this.gvBatch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvBatch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34});
            this.gvBatch.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBatch.GridControl = this.gcBatch;
            this.gvBatch.Name = "gvBatch";
            this.gvBatch.OptionsBehavior.Editable = false;
            this.gvBatch.OptionsFind.AllowFindPanel = false;
            this.gvBatch.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvBatch.OptionsView.ShowGroupPanel = false;
            this.gvBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvBatch_KeyDown);
            this.gvBatch.DoubleClick += new System.EventHandler(this.gvBatch_DoubleClick);
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "批号";
            this.gridColumn32.FieldName = "BatchNo";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 0;
            this.gridColumn32.Width = 80;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "生产日期";
            this.gridColumn33.FieldName = "ProduceDate";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 1;
            this.gridColumn33.Width = 80;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "有效期";
            this.gridColumn34.FieldName = "ExpireDate";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 2;
            this.gridColumn34.Width = 80;
            // 
            // txtCheckName
            // 
            this.txtCheckName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "CheckName1", true));
            this.txtCheckName.EnterMoveNextControl = true;
            this.txtCheckName.Location = new System.Drawing.Point(924, 37);
            this.txtCheckName.Name = "txtCheckName";
            this.txtCheckName.Properties.ReadOnly = true;
            this.txtCheckName.Size = new System.Drawing.Size(339, 22);
            this.txtCheckName.StyleController = this.layoutControl1;
            this.txtCheckName.TabIndex = 3;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "Remark", true));
            this.txtRemark.Location = new System.Drawing.Point(96, 63);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(1167, 22);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 4;
            // 
            // deBillDate
            // 
            this.deBillDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "BillDate", true));
            this.deBillDate.EditValue = null;
            this.deBillDate.Location = new System.Drawing.Point(512, 37);
            this.deBillDate.Name = "deBillDate";
            this.deBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBillDate.Size = new System.Drawing.Size(336, 22);
            this.deBillDate.StyleController = this.layoutControl1;
            this.deBillDate.TabIndex = 2;
            // 
            // gcItems
            // 
            this.gcItems.DataSource = this.bsItems;
            this.gcItems.Location = new System.Drawing.Point(24, 188);
            this.gcItems.MainView = this.gvItems;
            this.gcItems.Name = "gcItems";
            this.gcItems.PopupMenu = this.popupMenu;
            this.gcItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.rce1,
            this.rce2,
            this.ripeBatch,
            this.rigeConclusion});
            this.gcItems.Size = new System.Drawing.Size(1239, 313);
            this.gcItems.TabIndex = 6;
            this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // bsItems
            // 
            this.bsItems.DataSource = typeof(Elrenex.Wms.Web.Domain.CheckItem);
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn12,
            this.gcBatchNo,
            this.gcProduceDate,
            this.gcExpireDate,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn23,
            this.gridColumn16,
            this.gridColumn27,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn31,
            this.gridColumn30,
            this.gridColumn13,
            this.gridColumn9,
            this.gridColumn7,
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
            this.gridColumn14});
            this.gvItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gvItems.OptionsSelection.MultiSelect = true;
            this.gvItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvItems.OptionsView.ColumnAutoWidth = false;
            this.gvItems.OptionsView.ShowGroupPanel = false;
            this.gvItems.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewItemScanColor);
            this.gvItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvItems_FocusedRowChanged);
            this.gvItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvItems_CellValueChanged);
            this.gvItems.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvItems_ValidateRow);
            this.gvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvItems_KeyDown);
            this.gvItems.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvItems_ValidatingEditor);
            this.gvItems.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvItems_InvalidValueException);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "商品编码";
            this.gridColumn1.FieldName = "WareCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "品种";
            this.gridColumn2.FieldName = "WareName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 160;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "规格型号";
            this.gridColumn3.FieldName = "WareSpec";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "生产厂商";
            this.gridColumn4.FieldName = "Manufacturer";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 160;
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
            this.gcBatchNo.ColumnEdit = this.ripeBatch;
            this.gcBatchNo.FieldName = "BatchNo";
            this.gcBatchNo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gcBatchNo.ImageOptions.SvgImage")));
            this.gcBatchNo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gcBatchNo.MinWidth = 10;
            this.gcBatchNo.Name = "gcBatchNo";
            this.gcBatchNo.Visible = true;
            this.gcBatchNo.VisibleIndex = 6;
            this.gcBatchNo.Width = 100;
            // 
            // ripeBatch
            // 
            this.ripeBatch.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ripeBatch.AutoHeight = false;
            this.ripeBatch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ripeBatch.Name = "ripeBatch";
            this.ripeBatch.PopupControl = this.pccBatch;
            this.ripeBatch.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ripeBatch.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.ripeBatch_CloseUp);
            this.ripeBatch.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.ripeBatch_Closed);
            this.ripeBatch.Popup += new System.EventHandler(this.ripeBatch_Popup);
            this.ripeBatch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ripeBatch_KeyUp);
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
            this.gridColumn23.Caption = "疑似不合格数量";
            this.gridColumn23.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn23.FieldName = "gridColumn23";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.UnboundDataType = typeof(decimal);
            this.gridColumn23.UnboundExpression = "[CheckQty] - [Qty]";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 11;
            this.gridColumn23.Width = 160;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "疑似不合格原因";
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
            // gridColumn6
            // 
            this.gridColumn6.Caption = "件装容量";
            this.gridColumn6.FieldName = "PackageQty";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 14;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "件装单位";
            this.gridColumn5.FieldName = "PackageUnit";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 15;
            this.gridColumn5.Width = 100;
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
            this.rigeConclusion.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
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
            // gridColumn7
            // 
            this.gridColumn7.Caption = "拼箱码";
            this.gridColumn7.FieldName = "BoxCode";
            this.gridColumn7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumn7.ImageOptions.SvgImage")));
            this.gridColumn7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 20;
            this.gridColumn7.Width = 100;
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
            // gridColumn14
            // 
            this.gridColumn14.Caption = "产地";
            this.gridColumn14.FieldName = "Provenance";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 35;
            this.gridColumn14.Width = 120;
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.standaloneBarDockControl1);
            this.panelControl2.Controls.Add(this.btnUseSpotcheck);
            this.panelControl2.Controls.Add(this.btnWareAnnex);
            this.panelControl2.Controls.Add(this.btnClearBatchExpired);
            this.panelControl2.Controls.Add(this.btnViewCheckReport);
            this.panelControl2.Controls.Add(this.btnCancelBox);
            this.panelControl2.Controls.Add(this.btnEncasement);
            this.panelControl2.Controls.Add(this.btnAliScanCode);
            this.panelControl2.Controls.Add(this.btnScanCodes);
            this.panelControl2.Controls.Add(this.btnScanCode);
            this.panelControl2.Controls.Add(this.btnDefault);
            this.panelControl2.Controls.Add(this.btnDelete);
            this.panelControl2.Controls.Add(this.btnSplit);
            this.panelControl2.Location = new System.Drawing.Point(24, 153);
            this.panelControl2.MaximumSize = new System.Drawing.Size(0, 36);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1239, 31);
            this.panelControl2.TabIndex = 5;
            // 
            // btnUseSpotcheck
            // 
            this.btnUseSpotcheck.Location = new System.Drawing.Point(1086, 7);
            this.btnUseSpotcheck.Name = "btnUseSpotcheck";
            this.btnUseSpotcheck.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnUseSpotcheck.Size = new System.Drawing.Size(80, 24);
            this.btnUseSpotcheck.TabIndex = 12;
            this.btnUseSpotcheck.Text = "抽检代抽样";
            this.btnUseSpotcheck.Click += new System.EventHandler(this.btnUseSpotcheck_Click);
            // 
            // btnWareAnnex
            // 
            this.btnWareAnnex.Location = new System.Drawing.Point(1000, 7);
            this.btnWareAnnex.Name = "btnWareAnnex";
            this.btnWareAnnex.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnWareAnnex.Size = new System.Drawing.Size(80, 24);
            this.btnWareAnnex.TabIndex = 12;
            this.btnWareAnnex.Text = "商品附件";
            this.btnWareAnnex.Click += new System.EventHandler(this.btnWareAnnex_Click);
            // 
            // btnClearBatchExpired
            // 
            this.btnClearBatchExpired.Location = new System.Drawing.Point(894, 7);
            this.btnClearBatchExpired.Name = "btnClearBatchExpired";
            this.btnClearBatchExpired.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnClearBatchExpired.Size = new System.Drawing.Size(100, 24);
            this.btnClearBatchExpired.TabIndex = 11;
            this.btnClearBatchExpired.Text = "清空批号效期";
            this.btnClearBatchExpired.Click += new System.EventHandler(this.btnClearBatchExpired_Click);
            // 
            // btnViewCheckReport
            // 
            this.btnViewCheckReport.Location = new System.Drawing.Point(818, 7);
            this.btnViewCheckReport.Name = "btnViewCheckReport";
            this.btnViewCheckReport.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnViewCheckReport.Size = new System.Drawing.Size(70, 24);
            this.btnViewCheckReport.TabIndex = 11;
            this.btnViewCheckReport.Text = "检验报告";
            this.btnViewCheckReport.Click += new System.EventHandler(this.btnViewCheckReport_Click);
            // 
            // btnCancelBox
            // 
            this.btnCancelBox.Location = new System.Drawing.Point(742, 7);
            this.btnCancelBox.Name = "btnCancelBox";
            this.btnCancelBox.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancelBox.Size = new System.Drawing.Size(70, 24);
            this.btnCancelBox.TabIndex = 10;
            this.btnCancelBox.Text = "取消拼箱";
            this.btnCancelBox.Click += new System.EventHandler(this.btnCancelBox_Click);
            // 
            // btnEncasement
            // 
            this.btnEncasement.Location = new System.Drawing.Point(666, 7);
            this.btnEncasement.Name = "btnEncasement";
            this.btnEncasement.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnEncasement.Size = new System.Drawing.Size(70, 24);
            this.btnEncasement.TabIndex = 9;
            this.btnEncasement.Text = "选中拼箱";
            this.btnEncasement.Click += new System.EventHandler(this.btnEncasement_Click);
            // 
            // btnAliScanCode
            // 
            this.btnAliScanCode.Location = new System.Drawing.Point(566, 6);
            this.btnAliScanCode.Margin = new System.Windows.Forms.Padding(2);
            this.btnAliScanCode.Name = "btnAliScanCode";
            this.btnAliScanCode.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnAliScanCode.Size = new System.Drawing.Size(95, 24);
            this.btnAliScanCode.TabIndex = 8;
            this.btnAliScanCode.Text = "码上放心(F2)";
            this.btnAliScanCode.Click += new System.EventHandler(this.btnAliScanCode_Click);
            // 
            // btnScanCodes
            // 
            this.btnScanCodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnScanCodes.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnScanCodes.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnScanCodes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnScanCodes.ImageOptions.SvgImage")));
            this.btnScanCodes.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnScanCodes.Location = new System.Drawing.Point(426, 6);
            this.btnScanCodes.Name = "btnScanCodes";
            this.btnScanCodes.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnScanCodes.Size = new System.Drawing.Size(135, 25);
            this.btnScanCodes.TabIndex = 7;
            this.btnScanCodes.TabStop = false;
            this.btnScanCodes.Text = "批量扫码录入(&M)";
            this.btnScanCodes.Click += new System.EventHandler(this.btnScanCodes_Click);
            // 
            // btnScanCode
            // 
            this.btnScanCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnScanCode.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnScanCode.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnScanCode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnScanCode.ImageOptions.SvgImage")));
            this.btnScanCode.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnScanCode.Location = new System.Drawing.Point(315, 6);
            this.btnScanCode.Name = "btnScanCode";
            this.btnScanCode.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnScanCode.Size = new System.Drawing.Size(105, 25);
            this.btnScanCode.TabIndex = 6;
            this.btnScanCode.TabStop = false;
            this.btnScanCode.Text = "扫码录入(&S)";
            this.btnScanCode.Click += new System.EventHandler(this.btnScanCode_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDefault.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDefault.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDefault.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDefault.ImageOptions.SvgImage")));
            this.btnDefault.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDefault.Location = new System.Drawing.Point(199, 6);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDefault.Size = new System.Drawing.Size(110, 25);
            this.btnDefault.TabIndex = 4;
            this.btnDefault.Text = "调用缺省(&F3)";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDelete.Location = new System.Drawing.Point(102, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除行(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSplit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSplit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSplit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSplit.ImageOptions.SvgImage")));
            this.btnSplit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSplit.Location = new System.Drawing.Point(6, 6);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSplit.Size = new System.Drawing.Size(90, 25);
            this.btnSplit.TabIndex = 2;
            this.btnSplit.Text = "拆分行(&K)";
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // txtCode
            // 
            this.txtCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "Code", true));
            this.txtCode.Location = new System.Drawing.Point(96, 37);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.NullValuePrompt = "自动编号";
            this.txtCode.Size = new System.Drawing.Size(340, 22);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 10);
            this.Root.Size = new System.Drawing.Size(1287, 525);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 123);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 0, 9);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1267, 392);
            this.layoutControlGroup1.Text = "商品信息";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1243, 35);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gcItems;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1243, 317);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1267, 123);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.layoutControlGroup2.Text = "基本资料";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCode;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem1.Text = "单据编号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.deBillDate;
            this.layoutControlItem4.Location = new System.Drawing.Point(416, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(412, 26);
            this.layoutControlItem4.Text = "单据日期";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtRemark;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1243, 26);
            this.layoutControlItem6.Text = "备注";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtCheckName;
            this.layoutControlItem5.Location = new System.Drawing.Point(828, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(415, 26);
            this.layoutControlItem5.Text = "验收人";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ceIsCross;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1243, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // gridLookUpEdit2View
            // 
            this.gridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit2View.Name = "gridLookUpEdit2View";
            this.gridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // dxValidationProvider
            // 
            this.dxValidationProvider.ValidateHiddenControls = false;
            // 
            // CheckView
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CheckView";
            this.Size = new System.Drawing.Size(1287, 567);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceIsCross.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccBatch)).EndInit();
            this.pccBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripeBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeConclusion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rce2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnHistory;
        private System.Windows.Forms.BindingSource bsItems;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSplit;
        private Elrenex.Wms.Client.Controls.GridControlEx gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcProduceDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.DateEdit deBillDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btrRef;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit2View;
        private System.Windows.Forms.BindingSource bsBill;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.TextEdit txtCheckName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rce2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rce1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.PopupContainerControl pccBatch;
        private DevExpress.XtraGrid.GridControl gcBatch;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBatch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit ripeBatch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.SimpleButton btnScanCodes;
        private DevExpress.XtraEditors.SimpleButton btnScanCode;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiUnAudit;
        private DevExpress.XtraBars.BarButtonItem bbiComplete;
        private DevExpress.XtraBars.BarButtonItem bbiAudit;
        private DevExpress.XtraBars.BarButtonItem bbiSearch;
        private DevExpress.XtraEditors.SimpleButton btnAliScanCode;
        private DevExpress.XtraEditors.SimpleButton btnEncasement;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton btnCancelBox;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeConclusion;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnViewCheckReport;
        private DevExpress.XtraEditors.SimpleButton btnClearBatchExpired;
        private DevExpress.XtraEditors.CheckEdit ceIsCross;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnWareAnnex;
        private DevExpress.XtraEditors.SimpleButton btnUseSpotcheck;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bbiScan;
        private DevExpress.XtraBars.BarButtonItem bbiSetDefault;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
    }
}
