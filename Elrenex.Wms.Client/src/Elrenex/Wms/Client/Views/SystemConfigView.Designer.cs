namespace Elrenex.Wms.Client.Views
{
    partial class SystemConfigView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemConfigView));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.seNearyDefaultDay = new DevExpress.XtraEditors.SpinEdit();
            this.ceNearyUseDefault = new DevExpress.XtraEditors.CheckEdit();
            this.ceNearyDayStopIn = new DevExpress.XtraEditors.CheckEdit();
            this.cbReturnEditDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ceInCheckBatchNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ceInCheckProduceDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbEntrySameArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ceInCheckExpired = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ceCheckUnqualified = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbCheckScanCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.geAutoPickUserId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ceAutoPickWholePart = new DevExpress.XtraEditors.CheckEdit();
            this.ceAutoPickPart = new DevExpress.XtraEditors.CheckEdit();
            this.ceAutoPickWhole = new DevExpress.XtraEditors.CheckEdit();
            this.ceAutoPickNone = new DevExpress.XtraEditors.CheckEdit();
            this.ceAutoPick = new DevExpress.XtraEditors.CheckEdit();
            this.ceAutoPrintPickOrder = new DevExpress.XtraEditors.CheckEdit();
            this.seMaxPickQty = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cePartPick = new DevExpress.XtraEditors.CheckEdit();
            this.ceWholePick = new DevExpress.XtraEditors.CheckEdit();
            this.ceOrderPick = new DevExpress.XtraEditors.CheckEdit();
            this.ceOutCheckWSetAutoFillQty = new DevExpress.XtraEditors.CheckEdit();
            this.ceOutCheckScanCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.seWaveSaleOrderCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ceWholeZeroSplit = new DevExpress.XtraEditors.CheckEdit();
            this.navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.cbCodeLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ceUnActiveReUpload = new DevExpress.XtraEditors.CheckEdit();
            this.txtAlihealthSecret = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAlihealthAppkey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAlihealthUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.navigationPage4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ceSplitOrderOccupyStock = new DevExpress.XtraEditors.CheckEdit();
            this.ceAutoCreateSplitOrder = new DevExpress.XtraEditors.CheckEdit();
            this.ceStopErpAudit = new DevExpress.XtraEditors.CheckEdit();
            this.ceStockCheckAutoBookkeep = new DevExpress.XtraEditors.CheckEdit();
            this.ceDestructionErpAudit = new DevExpress.XtraEditors.CheckEdit();
            this.ceDefectErpAudit = new DevExpress.XtraEditors.CheckEdit();
            this.navigationPage5 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ceCloseBatchNoTips = new DevExpress.XtraEditors.CheckEdit();
            this.ceClosePageTips = new DevExpress.XtraEditors.CheckEdit();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ceMultipleReportsPrint = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seNearyDefaultDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNearyUseDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNearyDayStopIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturnEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInCheckBatchNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInCheckProduceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEntrySameArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInCheckExpired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckUnqualified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCheckScanCode.Properties)).BeginInit();
            this.navigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geAutoPickUserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPickWholePart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPickPart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPickWhole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPickNone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPrintPickOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxPickQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePartPick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWholePick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOrderPick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOutCheckWSetAutoFillQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOutCheckScanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seWaveSaleOrderCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWholeZeroSplit.Properties)).BeginInit();
            this.navigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCodeLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUnActiveReUpload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlihealthSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlihealthAppkey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlihealthUrl.Properties)).BeginInit();
            this.navigationPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSplitOrderOccupyStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoCreateSplitOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStopErpAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStockCheckAutoBookkeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDestructionErpAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDefectErpAudit.Properties)).BeginInit();
            this.navigationPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceCloseBatchNoTips.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceClosePageTips.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMultipleReportsPrint.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1392, 54);
            this.panelControl1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(1250, 11);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSave.Size = new System.Drawing.Size(114, 33);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.navigationPane1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 54);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1392, 980);
            this.panelControl2.TabIndex = 1;
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.navigationPage1);
            this.navigationPane1.Controls.Add(this.navigationPage2);
            this.navigationPane1.Controls.Add(this.navigationPage3);
            this.navigationPane1.Controls.Add(this.navigationPage4);
            this.navigationPane1.Controls.Add(this.navigationPage5);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPane1.Location = new System.Drawing.Point(2, 2);
            this.navigationPane1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.PageProperties.ShowCollapseButton = false;
            this.navigationPane1.PageProperties.ShowExpandButton = false;
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage2,
            this.navigationPage4,
            this.navigationPage3,
            this.navigationPage5});
            this.navigationPane1.RegularSize = new System.Drawing.Size(1388, 976);
            this.navigationPane1.SelectedPage = this.navigationPage1;
            this.navigationPane1.Size = new System.Drawing.Size(1388, 976);
            this.navigationPane1.TabIndex = 0;
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "入库业务";
            this.navigationPage1.Controls.Add(this.labelControl15);
            this.navigationPage1.Controls.Add(this.seNearyDefaultDay);
            this.navigationPage1.Controls.Add(this.ceNearyUseDefault);
            this.navigationPage1.Controls.Add(this.ceNearyDayStopIn);
            this.navigationPage1.Controls.Add(this.cbReturnEditDate);
            this.navigationPage1.Controls.Add(this.labelControl14);
            this.navigationPage1.Controls.Add(this.ceInCheckBatchNo);
            this.navigationPage1.Controls.Add(this.labelControl13);
            this.navigationPage1.Controls.Add(this.ceInCheckProduceDate);
            this.navigationPage1.Controls.Add(this.labelControl12);
            this.navigationPage1.Controls.Add(this.cbEntrySameArea);
            this.navigationPage1.Controls.Add(this.labelControl9);
            this.navigationPage1.Controls.Add(this.ceInCheckExpired);
            this.navigationPage1.Controls.Add(this.labelControl8);
            this.navigationPage1.Controls.Add(this.ceCheckUnqualified);
            this.navigationPage1.Controls.Add(this.labelControl2);
            this.navigationPage1.Controls.Add(this.cbCheckScanCode);
            this.navigationPage1.Controls.Add(this.labelControl1);
            this.navigationPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(1276, 933);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(58, 346);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(133, 19);
            this.labelControl15.TabIndex = 17;
            this.labelControl15.Text = "近效期默认天数";
            // 
            // seNearyDefaultDay
            // 
            this.seNearyDefaultDay.EditValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.seNearyDefaultDay.Location = new System.Drawing.Point(200, 342);
            this.seNearyDefaultDay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.seNearyDefaultDay.Name = "seNearyDefaultDay";
            this.seNearyDefaultDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNearyDefaultDay.Properties.IsFloatValue = false;
            this.seNearyDefaultDay.Properties.MaskSettings.Set("mask", "N00");
            this.seNearyDefaultDay.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seNearyDefaultDay.Properties.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.seNearyDefaultDay.Size = new System.Drawing.Size(106, 26);
            this.seNearyDefaultDay.TabIndex = 16;
            // 
            // ceNearyUseDefault
            // 
            this.ceNearyUseDefault.Location = new System.Drawing.Point(59, 309);
            this.ceNearyUseDefault.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceNearyUseDefault.Name = "ceNearyUseDefault";
            this.ceNearyUseDefault.Properties.Caption = "近效期未设置使用默认天数";
            this.ceNearyUseDefault.Size = new System.Drawing.Size(368, 24);
            this.ceNearyUseDefault.TabIndex = 15;
            // 
            // ceNearyDayStopIn
            // 
            this.ceNearyDayStopIn.Location = new System.Drawing.Point(32, 276);
            this.ceNearyDayStopIn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceNearyDayStopIn.Name = "ceNearyDayStopIn";
            this.ceNearyDayStopIn.Properties.Caption = "近效期禁止入库";
            this.ceNearyDayStopIn.Size = new System.Drawing.Size(368, 24);
            this.ceNearyDayStopIn.TabIndex = 14;
            // 
            // cbReturnEditDate
            // 
            this.cbReturnEditDate.EditValue = "不允许";
            this.cbReturnEditDate.EnterMoveNextControl = true;
            this.cbReturnEditDate.Location = new System.Drawing.Point(258, 199);
            this.cbReturnEditDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbReturnEditDate.Name = "cbReturnEditDate";
            this.cbReturnEditDate.Properties.AllowFocused = false;
            this.cbReturnEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReturnEditDate.Properties.Items.AddRange(new object[] {
            "不允许",
            "允许"});
            this.cbReturnEditDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbReturnEditDate.Size = new System.Drawing.Size(142, 26);
            this.cbReturnEditDate.TabIndex = 13;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(30, 203);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(114, 19);
            this.labelControl14.TabIndex = 12;
            this.labelControl14.Text = "退货修改日期";
            // 
            // ceInCheckBatchNo
            // 
            this.ceInCheckBatchNo.EditValue = "必填";
            this.ceInCheckBatchNo.EnterMoveNextControl = true;
            this.ceInCheckBatchNo.Location = new System.Drawing.Point(258, 89);
            this.ceInCheckBatchNo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceInCheckBatchNo.Name = "ceInCheckBatchNo";
            this.ceInCheckBatchNo.Properties.AllowFocused = false;
            this.ceInCheckBatchNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceInCheckBatchNo.Properties.Items.AddRange(new object[] {
            "必填",
            "非必填"});
            this.ceInCheckBatchNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ceInCheckBatchNo.Size = new System.Drawing.Size(142, 26);
            this.ceInCheckBatchNo.TabIndex = 11;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(30, 92);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(76, 19);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "入库批号";
            // 
            // ceInCheckProduceDate
            // 
            this.ceInCheckProduceDate.EditValue = "必填";
            this.ceInCheckProduceDate.EnterMoveNextControl = true;
            this.ceInCheckProduceDate.Location = new System.Drawing.Point(258, 125);
            this.ceInCheckProduceDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceInCheckProduceDate.Name = "ceInCheckProduceDate";
            this.ceInCheckProduceDate.Properties.AllowFocused = false;
            this.ceInCheckProduceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceInCheckProduceDate.Properties.Items.AddRange(new object[] {
            "必填",
            "非必填"});
            this.ceInCheckProduceDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ceInCheckProduceDate.Size = new System.Drawing.Size(142, 26);
            this.ceInCheckProduceDate.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(30, 129);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(114, 19);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "入库生产日期";
            // 
            // cbEntrySameArea
            // 
            this.cbEntrySameArea.EditValue = "非强制";
            this.cbEntrySameArea.EnterMoveNextControl = true;
            this.cbEntrySameArea.Location = new System.Drawing.Point(258, 236);
            this.cbEntrySameArea.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbEntrySameArea.Name = "cbEntrySameArea";
            this.cbEntrySameArea.Properties.AllowFocused = false;
            this.cbEntrySameArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEntrySameArea.Properties.Items.AddRange(new object[] {
            "非强制",
            "强制"});
            this.cbEntrySameArea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbEntrySameArea.Size = new System.Drawing.Size(142, 26);
            this.cbEntrySameArea.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(30, 239);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(190, 19);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "推荐货位上到相同库区";
            // 
            // ceInCheckExpired
            // 
            this.ceInCheckExpired.EditValue = "必填";
            this.ceInCheckExpired.EnterMoveNextControl = true;
            this.ceInCheckExpired.Location = new System.Drawing.Point(258, 162);
            this.ceInCheckExpired.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceInCheckExpired.Name = "ceInCheckExpired";
            this.ceInCheckExpired.Properties.AllowFocused = false;
            this.ceInCheckExpired.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceInCheckExpired.Properties.Items.AddRange(new object[] {
            "必填",
            "非必填"});
            this.ceInCheckExpired.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ceInCheckExpired.Size = new System.Drawing.Size(142, 26);
            this.ceInCheckExpired.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(30, 166);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(95, 19);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "入库有效期";
            // 
            // ceCheckUnqualified
            // 
            this.ceCheckUnqualified.EditValue = "拒收";
            this.ceCheckUnqualified.EnterMoveNextControl = true;
            this.ceCheckUnqualified.Location = new System.Drawing.Point(258, 52);
            this.ceCheckUnqualified.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceCheckUnqualified.Name = "ceCheckUnqualified";
            this.ceCheckUnqualified.Properties.AllowFocused = false;
            this.ceCheckUnqualified.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceCheckUnqualified.Properties.Items.AddRange(new object[] {
            "入库",
            "拒收"});
            this.ceCheckUnqualified.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ceCheckUnqualified.Size = new System.Drawing.Size(142, 26);
            this.ceCheckUnqualified.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 56);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(133, 19);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "入库验收不合格";
            // 
            // cbCheckScanCode
            // 
            this.cbCheckScanCode.EditValue = "仅提示";
            this.cbCheckScanCode.EnterMoveNextControl = true;
            this.cbCheckScanCode.Location = new System.Drawing.Point(258, 14);
            this.cbCheckScanCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbCheckScanCode.Name = "cbCheckScanCode";
            this.cbCheckScanCode.Properties.AllowFocused = false;
            this.cbCheckScanCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCheckScanCode.Properties.Items.AddRange(new object[] {
            "仅提示",
            "强制扫码"});
            this.cbCheckScanCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCheckScanCode.Size = new System.Drawing.Size(142, 26);
            this.cbCheckScanCode.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 18);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(209, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "入库验收电子监管码扫码";
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = "出库业务";
            this.navigationPage2.Controls.Add(this.geAutoPickUserId);
            this.navigationPage2.Controls.Add(this.ceAutoPickWholePart);
            this.navigationPage2.Controls.Add(this.ceAutoPickPart);
            this.navigationPage2.Controls.Add(this.ceAutoPickWhole);
            this.navigationPage2.Controls.Add(this.ceAutoPickNone);
            this.navigationPage2.Controls.Add(this.ceAutoPick);
            this.navigationPage2.Controls.Add(this.ceAutoPrintPickOrder);
            this.navigationPage2.Controls.Add(this.seMaxPickQty);
            this.navigationPage2.Controls.Add(this.labelControl10);
            this.navigationPage2.Controls.Add(this.cePartPick);
            this.navigationPage2.Controls.Add(this.ceWholePick);
            this.navigationPage2.Controls.Add(this.ceOrderPick);
            this.navigationPage2.Controls.Add(this.ceOutCheckWSetAutoFillQty);
            this.navigationPage2.Controls.Add(this.ceOutCheckScanCode);
            this.navigationPage2.Controls.Add(this.labelControl7);
            this.navigationPage2.Controls.Add(this.seWaveSaleOrderCount);
            this.navigationPage2.Controls.Add(this.labelControl3);
            this.navigationPage2.Controls.Add(this.ceWholeZeroSplit);
            this.navigationPage2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(1276, 933);
            // 
            // geAutoPickUserId
            // 
            this.geAutoPickUserId.EditValue = "";
            this.geAutoPickUserId.Location = new System.Drawing.Point(89, 419);
            this.geAutoPickUserId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.geAutoPickUserId.Name = "geAutoPickUserId";
            this.geAutoPickUserId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.geAutoPickUserId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.geAutoPickUserId.Properties.DisplayMember = "Name";
            this.geAutoPickUserId.Properties.NullText = "请选择自动拣货人";
            this.geAutoPickUserId.Properties.PopupView = this.gridLookUpEdit1View;
            this.geAutoPickUserId.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSuggest;
            this.geAutoPickUserId.Properties.ValueMember = "Id";
            this.geAutoPickUserId.Size = new System.Drawing.Size(361, 26);
            this.geAutoPickUserId.TabIndex = 16;
            this.geAutoPickUserId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.geAutoPickUserId_ButtonClick);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridLookUpEdit1View.DetailHeight = 443;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 1000;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "名称";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 225;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "工号";
            this.gridColumn2.FieldName = "Code";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 244;
            // 
            // ceAutoPickWholePart
            // 
            this.ceAutoPickWholePart.Location = new System.Drawing.Point(488, 381);
            this.ceAutoPickWholePart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceAutoPickWholePart.Name = "ceAutoPickWholePart";
            this.ceAutoPickWholePart.Properties.Caption = "整零拣货";
            this.ceAutoPickWholePart.Size = new System.Drawing.Size(110, 24);
            this.ceAutoPickWholePart.TabIndex = 15;
            // 
            // ceAutoPickPart
            // 
            this.ceAutoPickPart.Location = new System.Drawing.Point(350, 381);
            this.ceAutoPickPart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceAutoPickPart.Name = "ceAutoPickPart";
            this.ceAutoPickPart.Properties.Caption = "零货拣货";
            this.ceAutoPickPart.Size = new System.Drawing.Size(110, 24);
            this.ceAutoPickPart.TabIndex = 15;
            // 
            // ceAutoPickWhole
            // 
            this.ceAutoPickWhole.Location = new System.Drawing.Point(219, 381);
            this.ceAutoPickWhole.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceAutoPickWhole.Name = "ceAutoPickWhole";
            this.ceAutoPickWhole.Properties.Caption = "整货拣货";
            this.ceAutoPickWhole.Size = new System.Drawing.Size(110, 24);
            this.ceAutoPickWhole.TabIndex = 15;
            // 
            // ceAutoPickNone
            // 
            this.ceAutoPickNone.Location = new System.Drawing.Point(89, 381);
            this.ceAutoPickNone.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceAutoPickNone.Name = "ceAutoPickNone";
            this.ceAutoPickNone.Properties.Caption = "按单拣货";
            this.ceAutoPickNone.Size = new System.Drawing.Size(110, 24);
            this.ceAutoPickNone.TabIndex = 15;
            // 
            // ceAutoPick
            // 
            this.ceAutoPick.Location = new System.Drawing.Point(30, 348);
            this.ceAutoPick.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceAutoPick.Name = "ceAutoPick";
            this.ceAutoPick.Properties.Caption = "启用自动拣货";
            this.ceAutoPick.Size = new System.Drawing.Size(368, 24);
            this.ceAutoPick.TabIndex = 14;
            // 
            // ceAutoPrintPickOrder
            // 
            this.ceAutoPrintPickOrder.Location = new System.Drawing.Point(30, 310);
            this.ceAutoPrintPickOrder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceAutoPrintPickOrder.Name = "ceAutoPrintPickOrder";
            this.ceAutoPrintPickOrder.Properties.Caption = "任务调度、配货分析自动打印拣货单";
            this.ceAutoPrintPickOrder.Size = new System.Drawing.Size(368, 24);
            this.ceAutoPrintPickOrder.TabIndex = 13;
            // 
            // seMaxPickQty
            // 
            this.seMaxPickQty.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seMaxPickQty.Location = new System.Drawing.Point(256, 276);
            this.seMaxPickQty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.seMaxPickQty.Name = "seMaxPickQty";
            this.seMaxPickQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMaxPickQty.Properties.IsFloatValue = false;
            this.seMaxPickQty.Properties.MaskSettings.Set("mask", "N00");
            this.seMaxPickQty.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMaxPickQty.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seMaxPickQty.Size = new System.Drawing.Size(112, 26);
            this.seMaxPickQty.TabIndex = 12;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(30, 280);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(171, 19);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "最大预占拣货单数量";
            // 
            // cePartPick
            // 
            this.cePartPick.Location = new System.Drawing.Point(30, 241);
            this.cePartPick.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cePartPick.Name = "cePartPick";
            this.cePartPick.Properties.Caption = "零件拣货需先分配拣货人";
            this.cePartPick.Size = new System.Drawing.Size(338, 24);
            this.cePartPick.TabIndex = 10;
            // 
            // ceWholePick
            // 
            this.ceWholePick.Location = new System.Drawing.Point(30, 201);
            this.ceWholePick.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceWholePick.Name = "ceWholePick";
            this.ceWholePick.Properties.Caption = "整件拣货需先分配拣货人";
            this.ceWholePick.Size = new System.Drawing.Size(338, 24);
            this.ceWholePick.TabIndex = 9;
            // 
            // ceOrderPick
            // 
            this.ceOrderPick.Location = new System.Drawing.Point(30, 163);
            this.ceOrderPick.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceOrderPick.Name = "ceOrderPick";
            this.ceOrderPick.Properties.Caption = "按单拣货需先分配拣货人";
            this.ceOrderPick.Size = new System.Drawing.Size(338, 24);
            this.ceOrderPick.TabIndex = 8;
            // 
            // ceOutCheckWSetAutoFillQty
            // 
            this.ceOutCheckWSetAutoFillQty.Location = new System.Drawing.Point(30, 125);
            this.ceOutCheckWSetAutoFillQty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceOutCheckWSetAutoFillQty.Name = "ceOutCheckWSetAutoFillQty";
            this.ceOutCheckWSetAutoFillQty.Properties.Caption = "按单复核调用缺省自动填充数量";
            this.ceOutCheckWSetAutoFillQty.Size = new System.Drawing.Size(338, 24);
            this.ceOutCheckWSetAutoFillQty.TabIndex = 7;
            // 
            // ceOutCheckScanCode
            // 
            this.ceOutCheckScanCode.EditValue = "仅提示";
            this.ceOutCheckScanCode.EnterMoveNextControl = true;
            this.ceOutCheckScanCode.Location = new System.Drawing.Point(256, 14);
            this.ceOutCheckScanCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ceOutCheckScanCode.Name = "ceOutCheckScanCode";
            this.ceOutCheckScanCode.Properties.AllowFocused = false;
            this.ceOutCheckScanCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceOutCheckScanCode.Properties.Items.AddRange(new object[] {
            "仅提示",
            "强制扫码"});
            this.ceOutCheckScanCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ceOutCheckScanCode.Size = new System.Drawing.Size(142, 26);
            this.ceOutCheckScanCode.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(30, 18);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(209, 19);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "出库复核电子监管码扫码";
            // 
            // seWaveSaleOrderCount
            // 
            this.seWaveSaleOrderCount.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seWaveSaleOrderCount.Location = new System.Drawing.Point(256, 87);
            this.seWaveSaleOrderCount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.seWaveSaleOrderCount.Name = "seWaveSaleOrderCount";
            this.seWaveSaleOrderCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seWaveSaleOrderCount.Properties.IsFloatValue = false;
            this.seWaveSaleOrderCount.Properties.MaskSettings.Set("mask", "N00");
            this.seWaveSaleOrderCount.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seWaveSaleOrderCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seWaveSaleOrderCount.Size = new System.Drawing.Size(112, 26);
            this.seWaveSaleOrderCount.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 91);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(209, 19);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "波次拣货出库单最大数量";
            // 
            // ceWholeZeroSplit
            // 
            this.ceWholeZeroSplit.Location = new System.Drawing.Point(30, 49);
            this.ceWholeZeroSplit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceWholeZeroSplit.Name = "ceWholeZeroSplit";
            this.ceWholeZeroSplit.Properties.Caption = "拣货单整零拆分";
            this.ceWholeZeroSplit.Size = new System.Drawing.Size(200, 24);
            this.ceWholeZeroSplit.TabIndex = 0;
            // 
            // navigationPage3
            // 
            this.navigationPage3.Caption = "码上放心";
            this.navigationPage3.Controls.Add(this.cbCodeLevel);
            this.navigationPage3.Controls.Add(this.labelControl11);
            this.navigationPage3.Controls.Add(this.ceUnActiveReUpload);
            this.navigationPage3.Controls.Add(this.txtAlihealthSecret);
            this.navigationPage3.Controls.Add(this.labelControl6);
            this.navigationPage3.Controls.Add(this.txtAlihealthAppkey);
            this.navigationPage3.Controls.Add(this.labelControl5);
            this.navigationPage3.Controls.Add(this.txtAlihealthUrl);
            this.navigationPage3.Controls.Add(this.labelControl4);
            this.navigationPage3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.navigationPage3.Name = "navigationPage3";
            this.navigationPage3.Size = new System.Drawing.Size(1275, 930);
            // 
            // cbCodeLevel
            // 
            this.cbCodeLevel.EditValue = "不处理(报错)";
            this.cbCodeLevel.Location = new System.Drawing.Point(168, 170);
            this.cbCodeLevel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbCodeLevel.Name = "cbCodeLevel";
            this.cbCodeLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCodeLevel.Properties.Items.AddRange(new object[] {
            "不处理(报错)",
            "保留上级码",
            "保留下级码"});
            this.cbCodeLevel.Size = new System.Drawing.Size(401, 26);
            this.cbCodeLevel.TabIndex = 13;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(30, 175);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(133, 19);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "出现上下级码时";
            // 
            // ceUnActiveReUpload
            // 
            this.ceUnActiveReUpload.Location = new System.Drawing.Point(30, 132);
            this.ceUnActiveReUpload.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceUnActiveReUpload.Name = "ceUnActiveReUpload";
            this.ceUnActiveReUpload.Properties.Caption = "出现未激活码时删除后重新上传";
            this.ceUnActiveReUpload.Size = new System.Drawing.Size(539, 24);
            this.ceUnActiveReUpload.TabIndex = 11;
            // 
            // txtAlihealthSecret
            // 
            this.txtAlihealthSecret.Location = new System.Drawing.Point(128, 87);
            this.txtAlihealthSecret.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAlihealthSecret.Name = "txtAlihealthSecret";
            this.txtAlihealthSecret.Properties.PasswordChar = '*';
            this.txtAlihealthSecret.Size = new System.Drawing.Size(441, 26);
            this.txtAlihealthSecret.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(30, 91);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 19);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "应用密钥";
            // 
            // txtAlihealthAppkey
            // 
            this.txtAlihealthAppkey.Location = new System.Drawing.Point(128, 52);
            this.txtAlihealthAppkey.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAlihealthAppkey.Name = "txtAlihealthAppkey";
            this.txtAlihealthAppkey.Size = new System.Drawing.Size(441, 26);
            this.txtAlihealthAppkey.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(30, 56);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(76, 19);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "应用标识";
            // 
            // txtAlihealthUrl
            // 
            this.txtAlihealthUrl.EditValue = "https://eco.taobao.com/router/rest";
            this.txtAlihealthUrl.Location = new System.Drawing.Point(128, 14);
            this.txtAlihealthUrl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAlihealthUrl.Name = "txtAlihealthUrl";
            this.txtAlihealthUrl.Size = new System.Drawing.Size(441, 26);
            this.txtAlihealthUrl.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(30, 18);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 19);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "接口地址";
            // 
            // navigationPage4
            // 
            this.navigationPage4.Caption = "库内业务";
            this.navigationPage4.Controls.Add(this.ceSplitOrderOccupyStock);
            this.navigationPage4.Controls.Add(this.ceAutoCreateSplitOrder);
            this.navigationPage4.Controls.Add(this.ceStopErpAudit);
            this.navigationPage4.Controls.Add(this.ceStockCheckAutoBookkeep);
            this.navigationPage4.Controls.Add(this.ceDestructionErpAudit);
            this.navigationPage4.Controls.Add(this.ceDefectErpAudit);
            this.navigationPage4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.navigationPage4.Name = "navigationPage4";
            this.navigationPage4.Size = new System.Drawing.Size(1275, 930);
            // 
            // ceSplitOrderOccupyStock
            // 
            this.ceSplitOrderOccupyStock.Location = new System.Drawing.Point(29, 185);
            this.ceSplitOrderOccupyStock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceSplitOrderOccupyStock.Name = "ceSplitOrderOccupyStock";
            this.ceSplitOrderOccupyStock.Properties.Caption = "补货单预占库存(用于快速生成拣货单)";
            this.ceSplitOrderOccupyStock.Size = new System.Drawing.Size(395, 24);
            this.ceSplitOrderOccupyStock.TabIndex = 16;
            // 
            // ceAutoCreateSplitOrder
            // 
            this.ceAutoCreateSplitOrder.Location = new System.Drawing.Point(29, 152);
            this.ceAutoCreateSplitOrder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceAutoCreateSplitOrder.Name = "ceAutoCreateSplitOrder";
            this.ceAutoCreateSplitOrder.Properties.Caption = "配货自动生成补货单";
            this.ceAutoCreateSplitOrder.Size = new System.Drawing.Size(338, 24);
            this.ceAutoCreateSplitOrder.TabIndex = 15;
            // 
            // ceStopErpAudit
            // 
            this.ceStopErpAudit.Location = new System.Drawing.Point(29, 20);
            this.ceStopErpAudit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceStopErpAudit.Name = "ceStopErpAudit";
            this.ceStopErpAudit.Properties.Caption = "停售跳过ERP审核阶段";
            this.ceStopErpAudit.Size = new System.Drawing.Size(338, 24);
            this.ceStopErpAudit.TabIndex = 14;
            // 
            // ceStockCheckAutoBookkeep
            // 
            this.ceStockCheckAutoBookkeep.Location = new System.Drawing.Point(29, 119);
            this.ceStockCheckAutoBookkeep.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceStockCheckAutoBookkeep.Name = "ceStockCheckAutoBookkeep";
            this.ceStockCheckAutoBookkeep.Properties.Caption = "盘点单盈亏处理自动记账";
            this.ceStockCheckAutoBookkeep.Size = new System.Drawing.Size(338, 24);
            this.ceStockCheckAutoBookkeep.TabIndex = 13;
            // 
            // ceDestructionErpAudit
            // 
            this.ceDestructionErpAudit.Location = new System.Drawing.Point(29, 86);
            this.ceDestructionErpAudit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceDestructionErpAudit.Name = "ceDestructionErpAudit";
            this.ceDestructionErpAudit.Properties.Caption = "报损跳过ERP审核阶段";
            this.ceDestructionErpAudit.Size = new System.Drawing.Size(338, 24);
            this.ceDestructionErpAudit.TabIndex = 12;
            // 
            // ceDefectErpAudit
            // 
            this.ceDefectErpAudit.Location = new System.Drawing.Point(29, 53);
            this.ceDefectErpAudit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceDefectErpAudit.Name = "ceDefectErpAudit";
            this.ceDefectErpAudit.Properties.Caption = "不合格跳过ERP审核阶段";
            this.ceDefectErpAudit.Size = new System.Drawing.Size(338, 24);
            this.ceDefectErpAudit.TabIndex = 11;
            // 
            // navigationPage5
            // 
            this.navigationPage5.Caption = "系统设置";
            this.navigationPage5.Controls.Add(this.ceMultipleReportsPrint);
            this.navigationPage5.Controls.Add(this.ceCloseBatchNoTips);
            this.navigationPage5.Controls.Add(this.ceClosePageTips);
            this.navigationPage5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.navigationPage5.Name = "navigationPage5";
            this.navigationPage5.Size = new System.Drawing.Size(1276, 933);
            // 
            // ceCloseBatchNoTips
            // 
            this.ceCloseBatchNoTips.Location = new System.Drawing.Point(30, 51);
            this.ceCloseBatchNoTips.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceCloseBatchNoTips.Name = "ceCloseBatchNoTips";
            this.ceCloseBatchNoTips.Properties.Caption = "关闭批号录入关联";
            this.ceCloseBatchNoTips.Size = new System.Drawing.Size(335, 24);
            this.ceCloseBatchNoTips.TabIndex = 16;
            // 
            // ceClosePageTips
            // 
            this.ceClosePageTips.Location = new System.Drawing.Point(30, 18);
            this.ceClosePageTips.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ceClosePageTips.Name = "ceClosePageTips";
            this.ceClosePageTips.Properties.Caption = "关闭页面时提示";
            this.ceClosePageTips.Size = new System.Drawing.Size(164, 24);
            this.ceClosePageTips.TabIndex = 15;
            // 
            // alertControl
            // 
            this.alertControl.AllowHotTrack = false;
            this.alertControl.AutoFormDelay = 1000;
            this.alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            this.alertControl.ShowPinButton = false;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "名称";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 160;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "工号";
            this.treeListColumn2.FieldName = "Code";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 215;
            // 
            // ceMultipleReportsPrint
            // 
            this.ceMultipleReportsPrint.Location = new System.Drawing.Point(30, 83);
            this.ceMultipleReportsPrint.Margin = new System.Windows.Forms.Padding(4);
            this.ceMultipleReportsPrint.Name = "ceMultipleReportsPrint";
            this.ceMultipleReportsPrint.Properties.Caption = "启用多报表打印模式";
            this.ceMultipleReportsPrint.Size = new System.Drawing.Size(335, 24);
            this.ceMultipleReportsPrint.TabIndex = 17;
            // 
            // SystemConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "SystemConfigView";
            this.Size = new System.Drawing.Size(1392, 1034);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            this.navigationPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seNearyDefaultDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNearyUseDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNearyDayStopIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturnEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInCheckBatchNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInCheckProduceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEntrySameArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceInCheckExpired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckUnqualified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCheckScanCode.Properties)).EndInit();
            this.navigationPage2.ResumeLayout(false);
            this.navigationPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geAutoPickUserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPickWholePart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPickPart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPickWhole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPickNone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoPrintPickOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxPickQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePartPick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWholePick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOrderPick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOutCheckWSetAutoFillQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOutCheckScanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seWaveSaleOrderCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWholeZeroSplit.Properties)).EndInit();
            this.navigationPage3.ResumeLayout(false);
            this.navigationPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCodeLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUnActiveReUpload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlihealthSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlihealthAppkey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlihealthUrl.Properties)).EndInit();
            this.navigationPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSplitOrderOccupyStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoCreateSplitOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStopErpAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStockCheckAutoBookkeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDestructionErpAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDefectErpAudit.Properties)).EndInit();
            this.navigationPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceCloseBatchNoTips.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceClosePageTips.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMultipleReportsPrint.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbCheckScanCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit ceCheckUnqualified;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraEditors.CheckEdit ceWholeZeroSplit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seWaveSaleOrderCount;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtAlihealthUrl;
        private DevExpress.XtraEditors.TextEdit txtAlihealthSecret;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtAlihealthAppkey;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit ceOutCheckScanCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit ceInCheckExpired;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbEntrySameArea;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit ceOutCheckWSetAutoFillQty;
        private DevExpress.XtraEditors.CheckEdit ceOrderPick;
        private DevExpress.XtraEditors.CheckEdit ceWholePick;
        private DevExpress.XtraEditors.CheckEdit cePartPick;
        private DevExpress.XtraEditors.SpinEdit seMaxPickQty;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage4;
        private DevExpress.XtraEditors.CheckEdit ceDefectErpAudit;
        private DevExpress.XtraEditors.CheckEdit ceDestructionErpAudit;
        private DevExpress.XtraEditors.CheckEdit ceUnActiveReUpload;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cbCodeLevel;
        private DevExpress.XtraEditors.CheckEdit ceAutoPrintPickOrder;
        private DevExpress.XtraEditors.ComboBoxEdit ceInCheckBatchNo;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit ceInCheckProduceDate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cbReturnEditDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit ceStockCheckAutoBookkeep;
        private DevExpress.XtraEditors.CheckEdit ceStopErpAudit;
        private DevExpress.XtraEditors.CheckEdit ceAutoCreateSplitOrder;
        private DevExpress.XtraEditors.CheckEdit ceSplitOrderOccupyStock;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage5;
        private DevExpress.XtraEditors.CheckEdit ceClosePageTips;
        private DevExpress.XtraEditors.CheckEdit ceCloseBatchNoTips;
        private DevExpress.XtraEditors.CheckEdit ceNearyDayStopIn;
        private DevExpress.XtraEditors.CheckEdit ceNearyUseDefault;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit seNearyDefaultDay;
        private DevExpress.XtraEditors.CheckEdit ceAutoPick;
        private DevExpress.XtraEditors.CheckEdit ceAutoPickPart;
        private DevExpress.XtraEditors.CheckEdit ceAutoPickWhole;
        private DevExpress.XtraEditors.CheckEdit ceAutoPickNone;
        private DevExpress.XtraEditors.CheckEdit ceAutoPickWholePart;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.GridLookUpEdit geAutoPickUserId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.CheckEdit ceMultipleReportsPrint;
    }
}
