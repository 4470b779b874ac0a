namespace Elrenex.Wms.Client.Views
{
    partial class ReceiptView
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ceIsCross = new DevExpress.XtraEditors.CheckEdit();
            this.bsBill = new System.Windows.Forms.BindingSource(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAllReject = new DevExpress.XtraBars.BarButtonItem();
            this.pccBatch = new DevExpress.XtraEditors.PopupContainerControl();
            this.gcBatch = new DevExpress.XtraGrid.GridControl();
            this.gvBatch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtConsignee = new DevExpress.XtraEditors.TextEdit();
            this.leBillType = new DevExpress.XtraEditors.LookUpEdit();
            this.geCustomer = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gvCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCustomerType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.geOwner = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtLiaison = new DevExpress.XtraEditors.TextEdit();
            this.txtSourceCode = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.deBillDate = new DevExpress.XtraEditors.DateEdit();
            this.gcItems = new Elrenex.Wms.Client.Controls.GridControlEx();
            this.bsItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWareName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcArrivalQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRejectQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProduceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ripeBatch = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.rideTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.rigeWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rigeArea = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rigeLocation = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rigeContainer = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rigeTransportWay = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rigeTransport = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rigeTempControl = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit4View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rigeTempStatus = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pmReject = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pcItemButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnReject = new DevExpress.XtraEditors.DropDownButton();
            this.btnSplit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplySameWare = new DevExpress.XtraEditors.SimpleButton();
            this.btnSameWareHouse = new DevExpress.XtraEditors.SimpleButton();
            this.btnScanCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnScanCodes = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearBatchExpired = new DevExpress.XtraEditors.SimpleButton();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtConsignee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.geCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.geOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiaison.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripeBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideTime.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeTransportWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeTransport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeTempControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit4View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeTempStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmReject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcItemButtons)).BeginInit();
            this.pcItemButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnView);
            this.panelControl1.Controls.Add(this.btnOrder);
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
            this.btnView.Name = "btnView";
            this.btnView.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnView.Size = new System.Drawing.Size(120, 24);
            this.btnView.TabIndex = 4;
            this.btnView.Text = "查看印章印模";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrder.Location = new System.Drawing.Point(1029, 9);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnOrder.Size = new System.Drawing.Size(120, 24);
            this.btnOrder.TabIndex = 3;
            this.btnOrder.Text = "提取单据(&R)";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnHistory
            // 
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
            this.layoutControl1.Controls.Add(this.txtConsignee);
            this.layoutControl1.Controls.Add(this.leBillType);
            this.layoutControl1.Controls.Add(this.geCustomer);
            this.layoutControl1.Controls.Add(this.geOwner);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.txtTel);
            this.layoutControl1.Controls.Add(this.txtLiaison);
            this.layoutControl1.Controls.Add(this.txtSourceCode);
            this.layoutControl1.Controls.Add(this.txtRemark);
            this.layoutControl1.Controls.Add(this.deBillDate);
            this.layoutControl1.Controls.Add(this.gcItems);
            this.layoutControl1.Controls.Add(this.pcItemButtons);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 42);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1287, 525);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ceIsCross
            // 
            this.ceIsCross.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "IsCross", true));
            this.ceIsCross.Enabled = false;
            this.ceIsCross.Location = new System.Drawing.Point(24, 167);
            this.ceIsCross.MenuManager = this.barManager;
            this.ceIsCross.Name = "ceIsCross";
            this.ceIsCross.Properties.Caption = "是否越库";
            this.ceIsCross.Size = new System.Drawing.Size(1239, 20);
            this.ceIsCross.StyleController = this.layoutControl1;
            this.ceIsCross.TabIndex = 13;
            // 
            // bsBill
            // 
            this.bsBill.DataSource = typeof(Elrenex.Wms.Web.Domain.Receipt);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiDelete,
            this.bbiScan,
            this.barButtonItem1,
            this.bbiAllReject});
            this.barManager.MaxItemId = 4;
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
            // bbiDelete
            // 
            this.bbiDelete.Caption = "删除行(&D)";
            this.bbiDelete.Id = 0;
            this.bbiDelete.Name = "bbiDelete";
            this.bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDelete_ItemClick);
            // 
            // bbiScan
            // 
            this.bbiScan.Caption = "扫码录入(&S)";
            this.bbiScan.Id = 1;
            this.bbiScan.Name = "bbiScan";
            this.bbiScan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScan_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bbiAllReject
            // 
            this.bbiAllReject.Caption = "全部拒收";
            this.bbiAllReject.Id = 3;
            this.bbiAllReject.Name = "bbiAllReject";
            this.bbiAllReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAllReject_ItemClick);
            // 
            // pccBatch
            // 
            this.pccBatch.Controls.Add(this.gcBatch);
            this.pccBatch.Location = new System.Drawing.Point(221, 269);
            this.pccBatch.Name = "pccBatch";
            this.pccBatch.Size = new System.Drawing.Size(520, 266);
            this.pccBatch.TabIndex = 1;
            // 
            // gcBatch
            // 
            this.gcBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBatch.Location = new System.Drawing.Point(0, 0);
            this.gcBatch.MainView = this.gvBatch;
            this.gcBatch.Name = "gcBatch";
            this.gcBatch.Size = new System.Drawing.Size(520, 266);
            this.gcBatch.TabIndex = 16;
            this.gcBatch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBatch});
            // 
            // gvBatch
            // 
            this.gvBatch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvBatch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn26,
            this.gridColumn48,
            this.gridColumn49});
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
            // gridColumn8
            // 
            this.gridColumn8.Caption = "批号";
            this.gridColumn8.FieldName = "BatchNo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "生产日期";
            this.gridColumn9.FieldName = "ProduceDate";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 80;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "有效期";
            this.gridColumn26.FieldName = "ExpireDate";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            this.gridColumn26.Width = 80;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "往来单位";
            this.gridColumn48.FieldName = "CustomerName";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 3;
            this.gridColumn48.Width = 120;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "更新时间";
            this.gridColumn49.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn49.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn49.FieldName = "ModifiedTime";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 4;
            this.gridColumn49.Width = 120;
            // 
            // txtConsignee
            // 
            this.txtConsignee.EnterMoveNextControl = true;
            this.txtConsignee.Location = new System.Drawing.Point(924, 115);
            this.txtConsignee.Name = "txtConsignee";
            this.txtConsignee.Properties.ReadOnly = true;
            this.txtConsignee.Size = new System.Drawing.Size(339, 22);
            this.txtConsignee.StyleController = this.layoutControl1;
            this.txtConsignee.TabIndex = 11;
            // 
            // leBillType
            // 
            this.leBillType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "BillType", true));
            this.leBillType.EnterMoveNextControl = true;
            this.leBillType.Location = new System.Drawing.Point(924, 37);
            this.leBillType.Name = "leBillType";
            this.leBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leBillType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "编码", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.leBillType.Properties.DisplayMember = "Name";
            this.leBillType.Properties.NullText = "";
            this.leBillType.Properties.ShowHeader = false;
            this.leBillType.Properties.ValueMember = "Value";
            this.leBillType.Size = new System.Drawing.Size(339, 22);
            this.leBillType.StyleController = this.layoutControl1;
            this.leBillType.TabIndex = 2;
            // 
            // geCustomer
            // 
            this.geCustomer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "CustomerId", true));
            this.geCustomer.EnterMoveNextControl = true;
            this.geCustomer.Location = new System.Drawing.Point(512, 63);
            this.geCustomer.Name = "geCustomer";
            this.geCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.geCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.geCustomer.Properties.DisplayMember = "Name";
            this.geCustomer.Properties.NullText = "请选择往来单位";
            this.geCustomer.Properties.PopupFormSize = new System.Drawing.Size(480, 0);
            this.geCustomer.Properties.PopupView = this.gvCustomer;
            this.geCustomer.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.geCustomer.Properties.ValueMember = "Id";
            this.geCustomer.Size = new System.Drawing.Size(336, 22);
            this.geCustomer.StyleController = this.layoutControl1;
            this.geCustomer.TabIndex = 4;
            // 
            // gvCustomer
            // 
            this.gvCustomer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gcCustomerType});
            this.gvCustomer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCustomer.OptionsView.ShowGroupPanel = false;
            this.gvCustomer.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvCustomer_CustomColumnDisplayText);
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "编码";
            this.gridColumn45.FieldName = "Code";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 0;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "名称";
            this.gridColumn46.FieldName = "Name";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 1;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "助记码";
            this.gridColumn47.FieldName = "Mnemocode";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 2;
            // 
            // gcCustomerType
            // 
            this.gcCustomerType.Caption = "类型";
            this.gcCustomerType.FieldName = "Type";
            this.gcCustomerType.Name = "gcCustomerType";
            this.gcCustomerType.Visible = true;
            this.gcCustomerType.VisibleIndex = 3;
            // 
            // geOwner
            // 
            this.geOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "OwnerId", true));
            this.geOwner.EnterMoveNextControl = true;
            this.geOwner.Location = new System.Drawing.Point(96, 63);
            this.geOwner.Name = "geOwner";
            this.geOwner.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.geOwner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.geOwner.Properties.DisplayMember = "Name";
            this.geOwner.Properties.NullText = "请选择货主";
            this.geOwner.Properties.PopupFormSize = new System.Drawing.Size(480, 0);
            this.geOwner.Properties.PopupView = this.gridView3;
            this.geOwner.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.geOwner.Properties.ValueMember = "Id";
            this.geOwner.Size = new System.Drawing.Size(340, 22);
            this.geOwner.StyleController = this.layoutControl1;
            this.geOwner.TabIndex = 3;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "货主不能为空";
            this.dxValidationProvider.SetValidationRule(this.geOwner, conditionValidationRule1);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn44,
            this.gridColumn43});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "编码";
            this.gridColumn11.FieldName = "Code";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "名称";
            this.gridColumn12.FieldName = "Name";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "助记码";
            this.gridColumn13.FieldName = "Mnemocode";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "联系人";
            this.gridColumn44.FieldName = "Liaison";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 3;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "电话";
            this.gridColumn43.FieldName = "Tel";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 4;
            // 
            // txtSourceCode
            // 
            this.txtSourceCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "SourceCode", true));
            this.txtSourceCode.EnterMoveNextControl = true;
            this.txtSourceCode.Location = new System.Drawing.Point(924, 63);
            this.txtSourceCode.Name = "txtSourceCode";
            this.txtSourceCode.Size = new System.Drawing.Size(339, 22);
            this.txtSourceCode.StyleController = this.layoutControl1;
            this.txtSourceCode.TabIndex = 5;
            // 
            // txtLiaison
            // 
            this.txtLiaison.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "Liaison", true));
            this.txtLiaison.EnterMoveNextControl = true;
            this.txtLiaison.Location = new System.Drawing.Point(96, 89);
            this.txtLiaison.Name = "txtLiaison";
            this.txtLiaison.Size = new System.Drawing.Size(340, 22);
            this.txtLiaison.StyleController = this.layoutControl1;
            this.txtLiaison.TabIndex = 6;
            // 
            // txtTel
            // 
            this.txtTel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "Tel", true));
            this.txtTel.EnterMoveNextControl = true;
            this.txtTel.Location = new System.Drawing.Point(512, 89);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(336, 22);
            this.txtTel.StyleController = this.layoutControl1;
            this.txtTel.TabIndex = 7;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "Purchaser", true));
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new System.Drawing.Point(924, 89);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(339, 22);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 8;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "DeliveryWay", true));
            this.textEdit2.EnterMoveNextControl = true;
            this.textEdit2.Location = new System.Drawing.Point(96, 115);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(340, 22);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 9;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "DeliveryCode", true));
            this.textEdit3.EnterMoveNextControl = true;
            this.textEdit3.Location = new System.Drawing.Point(512, 115);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(336, 22);
            this.textEdit3.StyleController = this.layoutControl1;
            this.textEdit3.TabIndex = 10;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "Remark", true));
            this.txtRemark.Location = new System.Drawing.Point(96, 141);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(1167, 22);
            this.txtRemark.StyleController = this.layoutControl1;
            this.txtRemark.TabIndex = 12;
            // 
            // deBillDate
            // 
            this.deBillDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "BillDate", true));
            this.deBillDate.EditValue = null;
            this.deBillDate.EnterMoveNextControl = true;
            this.deBillDate.Location = new System.Drawing.Point(512, 37);
            this.deBillDate.Name = "deBillDate";
            this.deBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBillDate.Size = new System.Drawing.Size(336, 22);
            this.deBillDate.StyleController = this.layoutControl1;
            this.deBillDate.TabIndex = 1;
            // 
            // gcItems
            // 
            this.gcItems.DataSource = this.bsItems;
            this.gcItems.Location = new System.Drawing.Point(24, 266);
            this.gcItems.MainView = this.gvItems;
            this.gcItems.Name = "gcItems";
            this.gcItems.PopupMenu = this.popupMenu;
            this.gcItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ripeBatch,
            this.rideTime,
            this.rigeWarehouse,
            this.rigeArea,
            this.rigeLocation,
            this.rigeContainer,
            this.rigeTransportWay,
            this.rigeTransport,
            this.rigeTempControl,
            this.rigeTempStatus});
            this.gcItems.Size = new System.Drawing.Size(1239, 235);
            this.gcItems.TabIndex = 15;
            this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // bsItems
            // 
            this.bsItems.DataSource = typeof(Elrenex.Wms.Web.Domain.ReceiptItem);
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gcWareName,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn10,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn27,
            this.gcArrivalQty,
            this.gcQty,
            this.gcRejectQty,
            this.gridColumn14,
            this.gridColumn15,
            this.gcBatchNo,
            this.gcProduceDate,
            this.gcExpireDate,
            this.gridColumn56,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn60,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn7,
            this.gridColumn2});
            this.gvItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsView.ColumnAutoWidth = false;
            this.gvItems.OptionsView.ShowGroupPanel = false;
            this.gvItems.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvItems_CustomDrawRowIndicator);
            this.gvItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvItems_FocusedRowChanged);
            this.gvItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvItems_CellValueChanged);
            this.gvItems.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvItems_CustomColumnDisplayText);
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
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gcWareName
            // 
            this.gcWareName.Caption = "商品名称";
            this.gcWareName.FieldName = "WareName";
            this.gcWareName.Name = "gcWareName";
            this.gcWareName.OptionsColumn.AllowEdit = false;
            this.gcWareName.Visible = true;
            this.gcWareName.VisibleIndex = 1;
            this.gcWareName.Width = 160;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "规格型号";
            this.gridColumn3.FieldName = "WareSpec";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "生产厂商";
            this.gridColumn4.FieldName = "Manufacturer";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 160;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "批准文号";
            this.gridColumn10.FieldName = "ApprovalNumber";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 120;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "计量单位";
            this.gridColumn5.FieldName = "UnitName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 70;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "件装容量";
            this.gridColumn6.FieldName = "PackageQty";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 70;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "件装单位";
            this.gridColumn27.FieldName = "PackageUnit";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 7;
            this.gridColumn27.Width = 70;
            // 
            // gcArrivalQty
            // 
            this.gcArrivalQty.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcArrivalQty.AppearanceHeader.Options.UseForeColor = true;
            this.gcArrivalQty.Caption = "到货数量";
            this.gcArrivalQty.FieldName = "ArrivalQty";
            this.gcArrivalQty.Name = "gcArrivalQty";
            this.gcArrivalQty.Visible = true;
            this.gcArrivalQty.VisibleIndex = 8;
            this.gcArrivalQty.Width = 90;
            // 
            // gcQty
            // 
            this.gcQty.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcQty.AppearanceHeader.Options.UseForeColor = true;
            this.gcQty.Caption = "收货数量";
            this.gcQty.FieldName = "Qty";
            this.gcQty.Name = "gcQty";
            this.gcQty.Visible = true;
            this.gcQty.VisibleIndex = 9;
            this.gcQty.Width = 90;
            // 
            // gcRejectQty
            // 
            this.gcRejectQty.Caption = "拒收数量";
            this.gcRejectQty.FieldName = "RejectQty";
            this.gcRejectQty.Name = "gcRejectQty";
            this.gcRejectQty.OptionsColumn.AllowEdit = false;
            this.gcRejectQty.Visible = true;
            this.gcRejectQty.VisibleIndex = 10;
            this.gcRejectQty.Width = 90;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "整件数量";
            this.gridColumn14.FieldName = "PCS";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 11;
            this.gridColumn14.Width = 80;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "零散数量";
            this.gridColumn15.FieldName = "LCL";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            this.gridColumn15.Width = 80;
            // 
            // gcBatchNo
            // 
            this.gcBatchNo.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gcBatchNo.AppearanceHeader.Options.UseForeColor = true;
            this.gcBatchNo.Caption = "批号";
            this.gcBatchNo.ColumnEdit = this.ripeBatch;
            this.gcBatchNo.FieldName = "BatchNo";
            this.gcBatchNo.Name = "gcBatchNo";
            this.gcBatchNo.Visible = true;
            this.gcBatchNo.VisibleIndex = 13;
            this.gcBatchNo.Width = 120;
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
            this.ripeBatch.Popup += new System.EventHandler(this.ripeBatch_BeforePopup);
            this.ripeBatch.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.ripeBatch_CloseUp);
            this.ripeBatch.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.ripeBatch_Closed);
            this.ripeBatch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ripeBatch_KeyUp);
            // 
            // gcProduceDate
            // 
            this.gcProduceDate.Caption = "生产日期";
            this.gcProduceDate.FieldName = "ProduceDate";
            this.gcProduceDate.Name = "gcProduceDate";
            this.gcProduceDate.Visible = true;
            this.gcProduceDate.VisibleIndex = 14;
            this.gcProduceDate.Width = 100;
            // 
            // gcExpireDate
            // 
            this.gcExpireDate.Caption = "有效期至";
            this.gcExpireDate.FieldName = "ExpireDate";
            this.gcExpireDate.Name = "gcExpireDate";
            this.gcExpireDate.Visible = true;
            this.gcExpireDate.VisibleIndex = 15;
            this.gcExpireDate.Width = 100;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "灭菌批号";
            this.gridColumn56.FieldName = "SterilizationBatchNo";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 16;
            this.gridColumn56.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.Caption = "收货仓库";
            this.gridColumn16.ColumnEdit = this.rigeWarehouse;
            this.gridColumn16.FieldName = "WarehouseId";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 17;
            this.gridColumn16.Width = 120;
            // 
            // rigeWarehouse
            // 
            this.rigeWarehouse.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rigeWarehouse.AutoHeight = false;
            this.rigeWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rigeWarehouse.DisplayMember = "Name";
            this.rigeWarehouse.Name = "rigeWarehouse";
            this.rigeWarehouse.NullText = "";
            this.rigeWarehouse.PopupView = this.gridView4;
            this.rigeWarehouse.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.rigeWarehouse.ValueMember = "Id";
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn50,
            this.gridColumn51});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "编码";
            this.gridColumn50.FieldName = "Code";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 0;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "名称";
            this.gridColumn51.FieldName = "Name";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 1;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "库区";
            this.gridColumn17.ColumnEdit = this.rigeArea;
            this.gridColumn17.FieldName = "AreaId";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 18;
            this.gridColumn17.Width = 100;
            // 
            // rigeArea
            // 
            this.rigeArea.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rigeArea.AutoHeight = false;
            this.rigeArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rigeArea.DisplayMember = "Name";
            this.rigeArea.Name = "rigeArea";
            this.rigeArea.NullText = "";
            this.rigeArea.PopupView = this.gridView5;
            this.rigeArea.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.rigeArea.ValueMember = "Id";
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn52,
            this.gridColumn53});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "编码";
            this.gridColumn52.FieldName = "Code";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 0;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "名称";
            this.gridColumn53.FieldName = "Name";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 1;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "货位";
            this.gridColumn18.ColumnEdit = this.rigeLocation;
            this.gridColumn18.FieldName = "LocationId";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 19;
            this.gridColumn18.Width = 100;
            // 
            // rigeLocation
            // 
            this.rigeLocation.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rigeLocation.AutoHeight = false;
            this.rigeLocation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rigeLocation.DisplayMember = "Name";
            this.rigeLocation.Name = "rigeLocation";
            this.rigeLocation.NullText = "";
            this.rigeLocation.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.rigeLocation.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.rigeLocation.ValueMember = "Id";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn29});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "编码";
            this.gridColumn28.FieldName = "Code";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "名称";
            this.gridColumn29.FieldName = "Name";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "容器";
            this.gridColumn19.ColumnEdit = this.rigeContainer;
            this.gridColumn19.FieldName = "ContainerId";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 20;
            this.gridColumn19.Width = 100;
            // 
            // rigeContainer
            // 
            this.rigeContainer.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rigeContainer.AutoHeight = false;
            this.rigeContainer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rigeContainer.DisplayMember = "Code";
            this.rigeContainer.Name = "rigeContainer";
            this.rigeContainer.NullText = "";
            this.rigeContainer.PopupView = this.gridView2;
            this.rigeContainer.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.rigeContainer.ValueMember = "Id";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn38});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "编码";
            this.gridColumn38.FieldName = "Code";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "发货时间";
            this.gridColumn20.ColumnEdit = this.rideTime;
            this.gridColumn20.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn20.FieldName = "DeliveryTime";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 21;
            this.gridColumn20.Width = 130;
            // 
            // rideTime
            // 
            this.rideTime.AutoHeight = false;
            this.rideTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rideTime.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rideTime.Name = "rideTime";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "启运时间";
            this.gridColumn21.ColumnEdit = this.rideTime;
            this.gridColumn21.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn21.FieldName = "StartTime";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 22;
            this.gridColumn21.Width = 130;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "到货时间";
            this.gridColumn22.ColumnEdit = this.rideTime;
            this.gridColumn22.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn22.FieldName = "ArrivalTime";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 23;
            this.gridColumn22.Width = 130;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "启运温度";
            this.gridColumn23.FieldName = "StartTemp";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 24;
            this.gridColumn23.Width = 80;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "运输温度";
            this.gridColumn24.FieldName = "TransportTemp";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 25;
            this.gridColumn24.Width = 80;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "到货温度";
            this.gridColumn25.FieldName = "ArrivalTemp";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 26;
            this.gridColumn25.Width = 80;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "运输方式";
            this.gridColumn39.ColumnEdit = this.rigeTransportWay;
            this.gridColumn39.FieldName = "TransportWay";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 27;
            this.gridColumn39.Width = 100;
            // 
            // rigeTransportWay
            // 
            this.rigeTransportWay.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rigeTransportWay.AutoHeight = false;
            this.rigeTransportWay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rigeTransportWay.DisplayMember = "Value";
            this.rigeTransportWay.Name = "rigeTransportWay";
            this.rigeTransportWay.NullText = "";
            this.rigeTransportWay.PopupView = this.gridView1;
            this.rigeTransportWay.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.rigeTransportWay.ValueMember = "Value";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn30,
            this.gridColumn31});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "名称";
            this.gridColumn30.FieldName = "Value";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "编码";
            this.gridColumn31.FieldName = "Code";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "运输工具";
            this.gridColumn40.ColumnEdit = this.rigeTransport;
            this.gridColumn40.FieldName = "Transport";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 28;
            this.gridColumn40.Width = 100;
            // 
            // rigeTransport
            // 
            this.rigeTransport.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rigeTransport.AutoHeight = false;
            this.rigeTransport.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rigeTransport.DisplayMember = "Value";
            this.rigeTransport.Name = "rigeTransport";
            this.rigeTransport.NullText = "";
            this.rigeTransport.PopupView = this.repositoryItemGridLookUpEdit3View;
            this.rigeTransport.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.rigeTransport.ValueMember = "Value";
            // 
            // repositoryItemGridLookUpEdit3View
            // 
            this.repositoryItemGridLookUpEdit3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn34,
            this.gridColumn35});
            this.repositoryItemGridLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit3View.Name = "repositoryItemGridLookUpEdit3View";
            this.repositoryItemGridLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit3View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "名称";
            this.gridColumn34.FieldName = "Value";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 0;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "编码";
            this.gridColumn35.FieldName = "Code";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "物流单位";
            this.gridColumn41.FieldName = "TransportUnit";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 29;
            this.gridColumn41.Width = 120;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "车牌号码";
            this.gridColumn42.FieldName = "PlateNumber";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 30;
            this.gridColumn42.Width = 100;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "温控方式";
            this.gridColumn54.ColumnEdit = this.rigeTempControl;
            this.gridColumn54.FieldName = "TempControl";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 31;
            this.gridColumn54.Width = 100;
            // 
            // rigeTempControl
            // 
            this.rigeTempControl.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rigeTempControl.AutoHeight = false;
            this.rigeTempControl.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rigeTempControl.DisplayMember = "Value";
            this.rigeTempControl.Name = "rigeTempControl";
            this.rigeTempControl.NullText = "";
            this.rigeTempControl.PopupView = this.repositoryItemGridLookUpEdit4View;
            this.rigeTempControl.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.rigeTempControl.ValueMember = "Value";
            // 
            // repositoryItemGridLookUpEdit4View
            // 
            this.repositoryItemGridLookUpEdit4View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn36,
            this.gridColumn37});
            this.repositoryItemGridLookUpEdit4View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit4View.Name = "repositoryItemGridLookUpEdit4View";
            this.repositoryItemGridLookUpEdit4View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit4View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit4View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "名称";
            this.gridColumn36.FieldName = "Value";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 0;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "编码";
            this.gridColumn37.FieldName = "Code";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "温控状况";
            this.gridColumn55.ColumnEdit = this.rigeTempStatus;
            this.gridColumn55.FieldName = "TempStatus";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 32;
            this.gridColumn55.Width = 100;
            // 
            // rigeTempStatus
            // 
            this.rigeTempStatus.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rigeTempStatus.AutoHeight = false;
            this.rigeTempStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rigeTempStatus.DisplayMember = "Value";
            this.rigeTempStatus.Name = "rigeTempStatus";
            this.rigeTempStatus.NullText = "";
            this.rigeTempStatus.PopupView = this.repositoryItemGridLookUpEdit2View;
            this.rigeTempStatus.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
            this.rigeTempStatus.ValueMember = "Value";
            // 
            // repositoryItemGridLookUpEdit2View
            // 
            this.repositoryItemGridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn32,
            this.gridColumn33});
            this.repositoryItemGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            this.repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit2View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "名称";
            this.gridColumn32.FieldName = "Value";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 0;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "编码";
            this.gridColumn33.FieldName = "Code";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 1;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "是否冷链";
            this.gridColumn60.FieldName = "IsCold";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 33;
            this.gridColumn60.Width = 70;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "剂型";
            this.gridColumn57.FieldName = "Dosageform";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 34;
            this.gridColumn57.Width = 80;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "产地";
            this.gridColumn58.FieldName = "Provenance";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 35;
            this.gridColumn58.Width = 100;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "储存条件";
            this.gridColumn59.FieldName = "Storage";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 36;
            this.gridColumn59.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "上市许可持有人";
            this.gridColumn7.FieldName = "LicenceHolder";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 37;
            this.gridColumn7.Width = 140;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "备注";
            this.gridColumn2.FieldName = "Remark";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 38;
            this.gridColumn2.Width = 160;
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiScan)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // pmReject
            // 
            this.pmReject.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAllReject)});
            this.pmReject.Manager = this.barManager;
            this.pmReject.Name = "pmReject";
            // 
            // pcItemButtons
            // 
            this.pcItemButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcItemButtons.Controls.Add(this.btnClearBatchExpired);
            this.pcItemButtons.Controls.Add(this.btnReject);
            this.pcItemButtons.Controls.Add(this.btnScanCodes);
            this.pcItemButtons.Controls.Add(this.btnScanCode);
            this.pcItemButtons.Controls.Add(this.btnSameWareHouse);
            this.pcItemButtons.Controls.Add(this.btnApplySameWare);
            this.pcItemButtons.Controls.Add(this.btnApply);
            this.pcItemButtons.Controls.Add(this.btnDelete);
            this.pcItemButtons.Controls.Add(this.btnSplit);
            this.pcItemButtons.Location = new System.Drawing.Point(24, 231);
            this.pcItemButtons.MaximumSize = new System.Drawing.Size(0, 36);
            this.pcItemButtons.Name = "pcItemButtons";
            this.pcItemButtons.Size = new System.Drawing.Size(1239, 31);
            this.pcItemButtons.TabIndex = 14;
            // 
            // btnSplit
            // 
            this.btnSplit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSplit.Location = new System.Drawing.Point(6, 6);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSplit.Size = new System.Drawing.Size(90, 25);
            this.btnSplit.TabIndex = 2;
            this.btnSplit.Text = "拆分行(&K)";
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(102, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除行(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApply.Location = new System.Drawing.Point(198, 6);
            this.btnApply.Name = "btnApply";
            this.btnApply.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnApply.Size = new System.Drawing.Size(100, 25);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "应用到所有行";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnApplySameWare
            // 
            this.btnApplySameWare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApplySameWare.Location = new System.Drawing.Point(304, 6);
            this.btnApplySameWare.Name = "btnApplySameWare";
            this.btnApplySameWare.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnApplySameWare.Size = new System.Drawing.Size(100, 25);
            this.btnApplySameWare.TabIndex = 5;
            this.btnApplySameWare.Text = "应用到同品种";
            this.btnApplySameWare.Click += new System.EventHandler(this.btnApplySameWare_Click);
            // 
            // btnSameWareHouse
            // 
            this.btnSameWareHouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSameWareHouse.Location = new System.Drawing.Point(410, 6);
            this.btnSameWareHouse.Name = "btnSameWareHouse";
            this.btnSameWareHouse.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSameWareHouse.Size = new System.Drawing.Size(100, 25);
            this.btnSameWareHouse.TabIndex = 6;
            this.btnSameWareHouse.Text = "统一收货仓库";
            this.btnSameWareHouse.Click += new System.EventHandler(this.btnSameWareHouse_Click);
            // 
            // btnScanCode
            // 
            this.btnScanCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnScanCode.Location = new System.Drawing.Point(516, 6);
            this.btnScanCode.Name = "btnScanCode";
            this.btnScanCode.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnScanCode.Size = new System.Drawing.Size(105, 25);
            this.btnScanCode.TabIndex = 7;
            this.btnScanCode.Text = "扫码录入(&S)";
            this.btnScanCode.Click += new System.EventHandler(this.btnScanCode_Click);
            // 
            // btnScanCodes
            // 
            this.btnScanCodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnScanCodes.Location = new System.Drawing.Point(627, 6);
            this.btnScanCodes.Name = "btnScanCodes";
            this.btnScanCodes.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnScanCodes.Size = new System.Drawing.Size(135, 25);
            this.btnScanCodes.TabIndex = 8;
            this.btnScanCodes.Text = "批量扫码录入(&M)";
            this.btnScanCodes.Click += new System.EventHandler(this.btnScanCodes_Click);
            // 
            // btnReject
            // 
            this.btnReject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReject.DropDownControl = this.pmReject;
            this.btnReject.Location = new System.Drawing.Point(768, 6);
            this.btnReject.Name = "btnReject";
            this.btnReject.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnReject.Size = new System.Drawing.Size(90, 25);
            this.btnReject.TabIndex = 9;
            this.btnReject.Text = "拒收(&J)";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnClearBatchExpired
            // 
            this.btnClearBatchExpired.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearBatchExpired.Location = new System.Drawing.Point(864, 6);
            this.btnClearBatchExpired.Name = "btnClearBatchExpired";
            this.btnClearBatchExpired.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnClearBatchExpired.Size = new System.Drawing.Size(100, 25);
            this.btnClearBatchExpired.TabIndex = 10;
            this.btnClearBatchExpired.Text = "清空批号效期";
            this.btnClearBatchExpired.Click += new System.EventHandler(this.btnClearBatchExpired_Click);
            // 
            // txtCode
            // 
            this.txtCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBill, "Code", true));
            this.txtCode.EnterMoveNextControl = true;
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
            this.layoutControlGroup2,
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 10);
            this.Root.Size = new System.Drawing.Size(1287, 525);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem2,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem11,
            this.layoutControlItem6,
            this.layoutControlItem15});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1267, 201);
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
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.leBillType;
            this.layoutControlItem5.Location = new System.Drawing.Point(828, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(415, 26);
            this.layoutControlItem5.Text = "单据类型";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.geOwner;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem10.Text = "货主";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.geCustomer;
            this.layoutControlItem12.Location = new System.Drawing.Point(416, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(412, 26);
            this.layoutControlItem12.Text = "往来单位";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSourceCode;
            this.layoutControlItem7.Location = new System.Drawing.Point(828, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(415, 26);
            this.layoutControlItem7.Text = "来源单号";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtLiaison;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem8.Text = "联系人";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtTel;
            this.layoutControlItem9.Location = new System.Drawing.Point(416, 52);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(412, 26);
            this.layoutControlItem9.Text = "联系电话";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(828, 52);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(415, 26);
            this.layoutControlItem2.Text = "采购员";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit2;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem13.Text = "送货方式";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit3;
            this.layoutControlItem14.Location = new System.Drawing.Point(416, 78);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(412, 26);
            this.layoutControlItem14.Text = "送货单号";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtConsignee;
            this.layoutControlItem11.Location = new System.Drawing.Point(828, 78);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(415, 26);
            this.layoutControlItem11.Text = "收货人";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtRemark;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1243, 26);
            this.layoutControlItem6.Text = "备注";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ceIsCross;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(1243, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciButtons,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 201);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 0, 9);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1267, 314);
            this.layoutControlGroup1.Text = "商品信息";
            // 
            // lciButtons
            // 
            this.lciButtons.Control = this.pcItemButtons;
            this.lciButtons.Location = new System.Drawing.Point(0, 0);
            this.lciButtons.Name = "lciButtons";
            this.lciButtons.Size = new System.Drawing.Size(1243, 35);
            this.lciButtons.TextSize = new System.Drawing.Size(0, 0);
            this.lciButtons.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gcItems;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1243, 239);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // gridLookUpEdit2View
            // 
            this.gridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit2View.Name = "gridLookUpEdit2View";
            this.gridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "批号";
            this.treeListColumn1.FieldName = "BatchNo";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "生产日期";
            this.treeListColumn2.FieldName = "ProduceDate";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "有效期";
            this.treeListColumn3.FieldName = "ExpireDate";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            // 
            // dxValidationProvider
            // 
            this.dxValidationProvider.ValidateHiddenControls = false;
            // 
            // ReceiptView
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
            this.Name = "ReceiptView";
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
            ((System.ComponentModel.ISupportInitialize)(this.txtConsignee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.geCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.geOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiaison.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripeBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideTime.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeTransportWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeTransport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeTempControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit4View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rigeTempStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmReject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcItemButtons)).EndInit();
            this.pcItemButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
