namespace Elrenex.Wms.Client
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton1 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolbarFormControl = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            this.toolbarFormManager = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.bsiURL = new DevExpress.XtraBars.BarStaticItem();
            this.bsiVersion = new DevExpress.XtraBars.BarStaticItem();
            this.bsiTime = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iAccount = new DevExpress.XtraBars.BarButtonItem();
            this.pmProfile = new DevExpress.XtraBars.PopupMenu(this.components);
            this.iProfile = new DevExpress.XtraBars.BarButtonItem();
            this.iPassword = new DevExpress.XtraBars.BarButtonItem();
            this.iChange = new DevExpress.XtraBars.BarButtonItem();
            this.iLock = new DevExpress.XtraBars.BarButtonItem();
            this.iExit = new DevExpress.XtraBars.BarButtonItem();
            this.iComment = new DevExpress.XtraBars.BarButtonItem();
            this.iFull = new DevExpress.XtraBars.BarButtonItem();
            this.iHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iCheckUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.iAbout = new DevExpress.XtraBars.BarButtonItem();
            this.bsiNonAuthorize = new DevExpress.XtraBars.BarStaticItem();
            this.bsiAuthorize = new DevExpress.XtraBars.BarStaticItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.adornerUIManager = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.bdgMessage = new DevExpress.Utils.VisualEffects.Badge();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.tmrTime = new System.Windows.Forms.Timer(this.components);
            this.aceBd = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceBdWareclass = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStorage = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceUnit = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceNearExpiry = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceDosageform = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceWare = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMaintain = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePosition = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceManufacturer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOwner = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCustomer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSupplier = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceShipper = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceWarehouse = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceArea = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceLocation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceContainer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceWareLocation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCheckPort = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOut = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOutSchedule = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePrintTag = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOutAnaly = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOutWave = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement32 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOutPicks = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOutcheckWhole = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOutcheckPart = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOutCheck = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.iOutCheckScanCode = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOutCheckSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acbTransportBill = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceTransportBills = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOrderOut = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceOrderIn = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMessage = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.aceOrder = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceIn = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInReceipt = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceReceiptSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInCheck = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.iInCheckScanCode = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInDoubleCheck = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInChecks = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement44 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInPutaways = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSto = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInvEntry = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceInvEntries = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoSplit = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoSplitSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoTransfer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceTransferOrderSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoCheck = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoCheckSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoProfit = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoLoss = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceBatchNo = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoBatchAdjust = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoBatchAdjustSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStop = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStopSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStopRestore = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStopRestoreSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoDefect = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aaceStoDefectSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoDestruction = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStoDestructionSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMaintainPlan = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceMaintains = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePlc = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePlcPutaway = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement33 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePlcPick = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSta = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStaStockDetail = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStaStockBalance = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceNearExpiryStatistics = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStockAndDetailAnalysis = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceWordload = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceStockOccupy = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAli = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAliIn = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceAliIns = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceUdi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceUdiIn = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceUdiIns = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceSys = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acbConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCompanyInfo = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceCode = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceDict = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acePrint = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceRole = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.aceUser = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.tmrAuthorize = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).BeginInit();
            this.accordionControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarFormControl
            // 
            this.toolbarFormControl.Location = new System.Drawing.Point(0, 0);
            this.toolbarFormControl.Manager = this.toolbarFormManager;
            this.toolbarFormControl.Margin = new System.Windows.Forms.Padding(2);
            this.toolbarFormControl.Name = "toolbarFormControl";
            this.toolbarFormControl.Size = new System.Drawing.Size(1434, 30);
            this.toolbarFormControl.TabIndex = 1;
            this.toolbarFormControl.TabStop = false;
            this.toolbarFormControl.TitleItemLinks.Add(this.iAccount);
            this.toolbarFormControl.TitleItemLinks.Add(this.iComment);
            this.toolbarFormControl.TitleItemLinks.Add(this.barSubItem1);
            this.toolbarFormControl.TitleItemLinks.Add(this.iHelp);
            this.toolbarFormControl.TitleItemLinks.Add(this.bsiNonAuthorize);
            this.toolbarFormControl.TitleItemLinks.Add(this.bsiAuthorize);
            this.toolbarFormControl.ToolbarForm = this;
            // 
            // toolbarFormManager
            // 
            this.toolbarFormManager.AllowCustomization = false;
            this.toolbarFormManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus});
            this.toolbarFormManager.DockControls.Add(this.barDockControlTop);
            this.toolbarFormManager.DockControls.Add(this.barDockControlBottom);
            this.toolbarFormManager.DockControls.Add(this.barDockControlLeft);
            this.toolbarFormManager.DockControls.Add(this.barDockControlRight);
            this.toolbarFormManager.Form = this;
            this.toolbarFormManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iAccount,
            this.iComment,
            this.bsiTime,
            this.iPassword,
            this.iLock,
            this.iExit,
            this.iProfile,
            this.iFull,
            this.iHelp,
            this.iChange,
            this.bsiURL,
            this.bsiVersion,
            this.barSubItem1,
            this.iAbout,
            this.iCheckUpdate,
            this.bsiNonAuthorize,
            this.bsiAuthorize});
            this.toolbarFormManager.MaxItemId = 26;
            this.toolbarFormManager.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "barStatus";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiURL),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiVersion),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTime)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "状态栏";
            // 
            // bsiURL
            // 
            this.bsiURL.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsiURL.Id = 15;
            this.bsiURL.Name = "bsiURL";
            toolTipItem1.Text = "接口地址";
            superToolTip1.Items.Add(toolTipItem1);
            this.bsiURL.SuperTip = superToolTip1;
            // 
            // bsiVersion
            // 
            this.bsiVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsiVersion.Id = 16;
            this.bsiVersion.Name = "bsiVersion";
            toolTipItem2.Text = "版本号";
            superToolTip2.Items.Add(toolTipItem2);
            this.bsiVersion.SuperTip = superToolTip2;
            // 
            // bsiTime
            // 
            this.bsiTime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsiTime.Caption = "10:00:00";
            this.bsiTime.Id = 6;
            this.bsiTime.Name = "bsiTime";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 30);
            this.barDockControlTop.Manager = this.toolbarFormManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(1434, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 846);
            this.barDockControlBottom.Manager = this.toolbarFormManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1434, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Manager = this.toolbarFormManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 816);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1434, 30);
            this.barDockControlRight.Manager = this.toolbarFormManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 816);
            // 
            // iAccount
            // 
            this.iAccount.ActAsDropDown = true;
            this.iAccount.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iAccount.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iAccount.DropDownControl = this.pmProfile;
            this.iAccount.Id = 0;
            this.iAccount.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iAccount.ImageOptions.SvgImage")));
            this.iAccount.Name = "iAccount";
            this.iAccount.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // pmProfile
            // 
            this.pmProfile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iProfile),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChange, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iLock),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExit)});
            this.pmProfile.Manager = this.toolbarFormManager;
            this.pmProfile.Name = "pmProfile";
            // 
            // iProfile
            // 
            this.iProfile.Caption = "个人资料";
            this.iProfile.Id = 11;
            this.iProfile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iProfile.ImageOptions.SvgImage")));
            this.iProfile.Name = "iProfile";
            // 
            // iPassword
            // 
            this.iPassword.Caption = "修改密码";
            this.iPassword.Id = 8;
            this.iPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iPassword.ImageOptions.SvgImage")));
            this.iPassword.Name = "iPassword";
            this.iPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPassword_ItemClick);
            // 
            // iChange
            // 
            this.iChange.Caption = "切换用户";
            this.iChange.Id = 14;
            this.iChange.Name = "iChange";
            this.iChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iChange_ItemClick);
            // 
            // iLock
            // 
            this.iLock.Caption = "锁定系统";
            this.iLock.Id = 9;
            this.iLock.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iLock.ImageOptions.SvgImage")));
            this.iLock.Name = "iLock";
            this.iLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iLock_ItemClick);
            // 
            // iExit
            // 
            this.iExit.Caption = "退出系统";
            this.iExit.Id = 10;
            this.iExit.Name = "iExit";
            this.iExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExit_ItemClick);
            // 
            // iComment
            // 
            this.iComment.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iComment.Caption = "我要吐槽";
            this.iComment.Id = 1;
            this.iComment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iComment.ImageOptions.SvgImage")));
            this.iComment.Name = "iComment";
            // 
            // iFull
            // 
            this.iFull.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iFull.Caption = "全屏";
            this.iFull.Id = 12;
            this.iFull.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iFull.ImageOptions.SvgImage")));
            this.iFull.Name = "iFull";
            // 
            // iHelp
            // 
            this.iHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iHelp.Caption = "帮助";
            this.iHelp.Id = 13;
            this.iHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iHelp.ImageOptions.SvgImage")));
            this.iHelp.Name = "iHelp";
            this.iHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelp_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "关于";
            this.barSubItem1.Id = 21;
            this.barSubItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem1.ImageOptions.SvgImage")));
            this.barSubItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iCheckUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbout)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // iCheckUpdate
            // 
            this.iCheckUpdate.Caption = "检查更新";
            this.iCheckUpdate.Id = 23;
            this.iCheckUpdate.Name = "iCheckUpdate";
            this.iCheckUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCheckUpdate_ItemClick);
            // 
            // iAbout
            // 
            this.iAbout.Caption = "关于";
            this.iAbout.Id = 22;
            this.iAbout.Name = "iAbout";
            this.iAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAbout_ItemClick);
            // 
            // bsiNonAuthorize
            // 
            this.bsiNonAuthorize.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsiNonAuthorize.Id = 24;
            this.bsiNonAuthorize.Name = "bsiNonAuthorize";
            this.bsiNonAuthorize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiNonAuthorize_ItemClick);
            // 
            // bsiAuthorize
            // 
            this.bsiAuthorize.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsiAuthorize.Id = 25;
            this.bsiAuthorize.Name = "bsiAuthorize";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Custom 3";
            // 
            // adornerUIManager
            // 
            this.adornerUIManager.BadgeProperties.Location = System.Drawing.ContentAlignment.TopRight;
            this.adornerUIManager.Elements.Add(this.bdgMessage);
            this.adornerUIManager.Owner = this;
            // 
            // bdgMessage
            // 
            this.bdgMessage.Properties.Location = System.Drawing.ContentAlignment.TopRight;
            this.bdgMessage.Properties.Offset = new System.Drawing.Point(6, 0);
            this.bdgMessage.Properties.Text = "3";
            this.bdgMessage.Properties.TrimByParent = DevExpress.Utils.DefaultBoolean.True;
            this.bdgMessage.TargetElement = this.lblMessage;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(44, 47);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(60, 15);
            this.lblMessage.TabIndex = 5;
            this.lblMessage.Text = "消息中心";
            // 
            // tmrTime
            // 
            this.tmrTime.Enabled = true;
            this.tmrTime.Tick += new System.EventHandler(this.tmrTime_Tick);
            // 
            // aceBd
            // 
            this.aceBd.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceBdWareclass,
            this.aceStorage,
            this.aceUnit,
            this.aceNearExpiry,
            this.aceDosageform,
            this.aceWare,
            this.aceMaintain,
            this.acePosition,
            this.aceManufacturer,
            this.aceOwner,
            this.aceCustomer,
            this.aceSupplier,
            this.aceShipper,
            this.aceWarehouse,
            this.aceArea,
            this.aceLocation,
            this.aceContainer,
            this.aceWareLocation,
            this.aceCheckPort});
            this.aceBd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceBd.ImageOptions.SvgImage")));
            this.aceBd.Name = "aceBd";
            this.aceBd.Text = "基础数据";
            // 
            // aceBdWareclass
            // 
            this.aceBdWareclass.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.aceBdWareclass.Name = "aceBdWareclass";
            this.aceBdWareclass.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceBdWareclass.Text = "商品分类";
            this.aceBdWareclass.Click += new System.EventHandler(this.aceBdWareclass_Click);
            // 
            // aceStorage
            // 
            this.aceStorage.Name = "aceStorage";
            this.aceStorage.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStorage.Text = "储存条件";
            this.aceStorage.Click += new System.EventHandler(this.aceStorage_Click);
            // 
            // aceUnit
            // 
            this.aceUnit.Name = "aceUnit";
            this.aceUnit.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceUnit.Text = "计量单位";
            this.aceUnit.Click += new System.EventHandler(this.aceBdUnit_Click);
            // 
            // aceNearExpiry
            // 
            this.aceNearExpiry.Name = "aceNearExpiry";
            this.aceNearExpiry.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceNearExpiry.Text = "近效期";
            this.aceNearExpiry.Click += new System.EventHandler(this.aceNearExpiry_Click);
            // 
            // aceDosageform
            // 
            this.aceDosageform.Name = "aceDosageform";
            this.aceDosageform.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceDosageform.Text = "药物剂型";
            this.aceDosageform.Click += new System.EventHandler(this.accordionControlElement11_Click);
            // 
            // aceWare
            // 
            this.aceWare.Name = "aceWare";
            this.aceWare.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceWare.Text = "商品资料";
            this.aceWare.Click += new System.EventHandler(this.accordionControlElement23_Click);
            // 
            // aceMaintain
            // 
            this.aceMaintain.Name = "aceMaintain";
            this.aceMaintain.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceMaintain.Text = "养护方式";
            this.aceMaintain.Click += new System.EventHandler(this.aceMaintain_Click);
            // 
            // acePosition
            // 
            this.acePosition.Name = "acePosition";
            this.acePosition.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acePosition.Text = "存放位置";
            this.acePosition.Click += new System.EventHandler(this.acePosition_Click);
            // 
            // aceManufacturer
            // 
            this.aceManufacturer.Name = "aceManufacturer";
            this.aceManufacturer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceManufacturer.Text = "生产厂商";
            this.aceManufacturer.Click += new System.EventHandler(this.accordionControlElement12_Click);
            // 
            // aceOwner
            // 
            this.aceOwner.Name = "aceOwner";
            this.aceOwner.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOwner.Text = "货主资料";
            this.aceOwner.Click += new System.EventHandler(this.accordionControlElement21_Click);
            // 
            // aceCustomer
            // 
            this.aceCustomer.Name = "aceCustomer";
            this.aceCustomer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCustomer.Text = "客户资料";
            this.aceCustomer.Click += new System.EventHandler(this.accordionControlElement15_Click);
            // 
            // aceSupplier
            // 
            this.aceSupplier.Name = "aceSupplier";
            this.aceSupplier.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceSupplier.Text = "供应商资料";
            this.aceSupplier.Click += new System.EventHandler(this.accordionControlElement16_Click);
            // 
            // aceShipper
            // 
            this.aceShipper.Name = "aceShipper";
            this.aceShipper.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceShipper.Text = "承运商资料";
            this.aceShipper.Click += new System.EventHandler(this.accordionControlElement17_Click);
            // 
            // aceWarehouse
            // 
            this.aceWarehouse.Name = "aceWarehouse";
            this.aceWarehouse.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceWarehouse.Text = "仓库资料";
            this.aceWarehouse.Click += new System.EventHandler(this.accordionControlElement18_Click);
            // 
            // aceArea
            // 
            this.aceArea.Name = "aceArea";
            this.aceArea.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceArea.Text = "库区资料";
            this.aceArea.Click += new System.EventHandler(this.accordionControlElement19_Click);
            // 
            // aceLocation
            // 
            accordionContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            accordionContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton1.Caption = "回收站";
            accordionContextButton1.Id = new System.Guid("2ca1d841-554c-4b9b-9e21-d3e86dce8df2");
            accordionContextButton1.Name = "acbLocationRecover";
            this.aceLocation.ContextButtons.Add(accordionContextButton1);
            this.aceLocation.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text)});
            this.aceLocation.Name = "aceLocation";
            this.aceLocation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceLocation.Text = "库位资料";
            this.aceLocation.Click += new System.EventHandler(this.accordionControlElement20_Click);
            // 
            // aceContainer
            // 
            this.aceContainer.Name = "aceContainer";
            this.aceContainer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceContainer.Text = "容器资料";
            this.aceContainer.Click += new System.EventHandler(this.accordionControlElement35_Click);
            // 
            // aceWareLocation
            // 
            this.aceWareLocation.Name = "aceWareLocation";
            this.aceWareLocation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceWareLocation.Text = "专用库位";
            this.aceWareLocation.Click += new System.EventHandler(this.aceWareLocation_Click);
            // 
            // aceCheckPort
            // 
            this.aceCheckPort.Name = "aceCheckPort";
            this.aceCheckPort.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCheckPort.Text = "复核口";
            this.aceCheckPort.Click += new System.EventHandler(this.aceCheckPort_Click);
            // 
            // aceOut
            // 
            this.aceOut.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceOutSchedule,
            this.acePrintTag,
            this.aceOutAnaly,
            this.aceOutWave,
            this.accordionControlElement32,
            this.aceOutPicks,
            this.aceOutcheckWhole,
            this.aceOutcheckPart,
            this.aceOutCheck,
            this.iOutCheckScanCode,
            this.aceOutCheckSearch,
            this.acbTransportBill,
            this.aceTransportBills});
            this.aceOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceOut.ImageOptions.SvgImage")));
            this.aceOut.Name = "aceOut";
            this.aceOut.Text = "出库业务";
            // 
            // aceOutSchedule
            // 
            this.aceOutSchedule.Name = "aceOutSchedule";
            this.aceOutSchedule.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOutSchedule.Text = "任务调度";
            this.aceOutSchedule.Click += new System.EventHandler(this.accordionControlElement9_Click);
            // 
            // acePrintTag
            // 
            this.acePrintTag.Name = "acePrintTag";
            this.acePrintTag.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acePrintTag.Text = "整签打印";
            this.acePrintTag.Click += new System.EventHandler(this.acePrintTag_Click);
            // 
            // aceOutAnaly
            // 
            this.aceOutAnaly.Name = "aceOutAnaly";
            this.aceOutAnaly.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOutAnaly.Text = "配货分析";
            this.aceOutAnaly.Click += new System.EventHandler(this.accordionControlElement31_Click);
            // 
            // aceOutWave
            // 
            this.aceOutWave.Name = "aceOutWave";
            this.aceOutWave.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOutWave.Text = "波次配货";
            this.aceOutWave.Click += new System.EventHandler(this.accordionControlElement49_Click);
            // 
            // accordionControlElement32
            // 
            this.accordionControlElement32.Name = "accordionControlElement32";
            this.accordionControlElement32.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement32.Text = "拣货";
            this.accordionControlElement32.Visible = false;
            this.accordionControlElement32.Click += new System.EventHandler(this.accordionControlElement32_Click);
            // 
            // aceOutPicks
            // 
            this.aceOutPicks.Name = "aceOutPicks";
            this.aceOutPicks.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOutPicks.Text = "拣货记录";
            this.aceOutPicks.Click += new System.EventHandler(this.accordionControlElement42_Click);
            // 
            // aceOutcheckWhole
            // 
            this.aceOutcheckWhole.Name = "aceOutcheckWhole";
            this.aceOutcheckWhole.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOutcheckWhole.Text = "整件复核";
            this.aceOutcheckWhole.Click += new System.EventHandler(this.aceOutcheckWhole_Click);
            // 
            // aceOutcheckPart
            // 
            this.aceOutcheckPart.Name = "aceOutcheckPart";
            this.aceOutcheckPart.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOutcheckPart.Text = "零件复核";
            this.aceOutcheckPart.Click += new System.EventHandler(this.accordionControlElement8_Click);
            // 
            // aceOutCheck
            // 
            this.aceOutCheck.Name = "aceOutCheck";
            this.aceOutCheck.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOutCheck.Text = "按单复核";
            this.aceOutCheck.Click += new System.EventHandler(this.aceOutCheck_Click);
            // 
            // iOutCheckScanCode
            // 
            this.iOutCheckScanCode.Name = "iOutCheckScanCode";
            this.iOutCheckScanCode.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.iOutCheckScanCode.Text = "扫码复核";
            this.iOutCheckScanCode.Click += new System.EventHandler(this.iOutCheckScanCode_Click);
            // 
            // aceOutCheckSearch
            // 
            this.aceOutCheckSearch.Name = "aceOutCheckSearch";
            this.aceOutCheckSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOutCheckSearch.Text = "复核记录";
            this.aceOutCheckSearch.Click += new System.EventHandler(this.aceOutCheckSearch_Click);
            // 
            // acbTransportBill
            // 
            this.acbTransportBill.Name = "acbTransportBill";
            this.acbTransportBill.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acbTransportBill.Text = "运输登记";
            this.acbTransportBill.Click += new System.EventHandler(this.acbTransportBill_Click);
            // 
            // aceTransportBills
            // 
            this.aceTransportBills.Name = "aceTransportBills";
            this.aceTransportBills.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceTransportBills.Text = "运输记录";
            this.aceTransportBills.Click += new System.EventHandler(this.aceTransportBills_Click);
            // 
            // aceOrderOut
            // 
            this.aceOrderOut.ImageOptions.ImageLayoutMode = DevExpress.XtraBars.Navigation.ImageLayoutMode.Stretch;
            this.aceOrderOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceOrderOut.ImageOptions.SvgImage")));
            this.aceOrderOut.Name = "aceOrderOut";
            this.aceOrderOut.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOrderOut.Text = "出库单据";
            this.aceOrderOut.Click += new System.EventHandler(this.accordionControlElement4_Click);
            // 
            // aceOrderIn
            // 
            this.aceOrderIn.ImageOptions.ImageLayoutMode = DevExpress.XtraBars.Navigation.ImageLayoutMode.Stretch;
            this.aceOrderIn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceOrderIn.ImageOptions.SvgImage")));
            this.aceOrderIn.Name = "aceOrderIn";
            this.aceOrderIn.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceOrderIn.Text = "入库单据";
            this.aceOrderIn.Click += new System.EventHandler(this.accordionControlElement_Click);
            // 
            // aceMessage
            // 
            this.aceMessage.HeaderControl = this.lblMessage;
            this.aceMessage.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.aceMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceMessage.ImageOptions.SvgImage")));
            this.aceMessage.Name = "aceMessage";
            this.aceMessage.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceMessage.Visible = false;
            // 
            // accordionControl
            // 
            this.accordionControl.AllowItemSelection = true;
            this.accordionControl.Appearance.Hint.BackColor = System.Drawing.Color.Red;
            this.accordionControl.Appearance.Hint.Options.UseBackColor = true;
            this.accordionControl.Controls.Add(this.lblMessage);
            this.accordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceMessage,
            this.aceOrder,
            this.aceIn,
            this.aceOut,
            this.aceSto,
            this.aceBd,
            this.acePlc,
            this.aceSta,
            this.aceAli,
            this.aceUdi,
            this.aceSys});
            this.accordionControl.Location = new System.Drawing.Point(0, 30);
            this.accordionControl.Margin = new System.Windows.Forms.Padding(2);
            this.accordionControl.Name = "accordionControl";
            this.accordionControl.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.accordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Fluent;
            this.accordionControl.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Always;
            this.accordionControl.Size = new System.Drawing.Size(286, 816);
            this.accordionControl.TabIndex = 0;
            this.accordionControl.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionControl.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.accordionControl_ContextButtonClick);
            // 
            // aceOrder
            // 
            this.aceOrder.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceOrderIn,
            this.aceOrderOut});
            this.aceOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceOrder.ImageOptions.SvgImage")));
            this.aceOrder.Name = "aceOrder";
            this.aceOrder.Text = "业务单据";
            // 
            // aceIn
            // 
            this.aceIn.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceInReceipt,
            this.aceReceiptSearch,
            this.aceInCheck,
            this.iInCheckScanCode,
            this.aceInDoubleCheck,
            this.aceInChecks,
            this.accordionControlElement44,
            this.aceInPutaways});
            this.aceIn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceIn.ImageOptions.SvgImage")));
            this.aceIn.Name = "aceIn";
            this.aceIn.Text = "入库业务";
            // 
            // aceInReceipt
            // 
            this.aceInReceipt.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.aceInReceipt.Name = "aceInReceipt";
            this.aceInReceipt.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInReceipt.Text = "收货登记";
            this.aceInReceipt.Click += new System.EventHandler(this.accordionControlElement7_Click);
            // 
            // aceReceiptSearch
            // 
            this.aceReceiptSearch.Name = "aceReceiptSearch";
            this.aceReceiptSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceReceiptSearch.Text = "收货记录";
            this.aceReceiptSearch.Click += new System.EventHandler(this.aceReceiptSearch_Click);
            // 
            // aceInCheck
            // 
            this.aceInCheck.Name = "aceInCheck";
            this.aceInCheck.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInCheck.Text = "验收登记";
            this.aceInCheck.Click += new System.EventHandler(this.accordionControlElement3_Click);
            // 
            // iInCheckScanCode
            // 
            this.iInCheckScanCode.Name = "iInCheckScanCode";
            this.iInCheckScanCode.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.iInCheckScanCode.Text = "扫码验收";
            this.iInCheckScanCode.Click += new System.EventHandler(this.iInCheckScanCode_Click);
            // 
            // aceInDoubleCheck
            // 
            this.aceInDoubleCheck.Name = "aceInDoubleCheck";
            this.aceInDoubleCheck.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInDoubleCheck.Text = "二次验收";
            this.aceInDoubleCheck.Click += new System.EventHandler(this.accordionControlElement5_Click);
            // 
            // aceInChecks
            // 
            this.aceInChecks.Name = "aceInChecks";
            this.aceInChecks.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInChecks.Text = "验收记录";
            this.aceInChecks.Click += new System.EventHandler(this.accordionControlElement10_Click);
            // 
            // accordionControlElement44
            // 
            this.accordionControlElement44.Name = "accordionControlElement44";
            this.accordionControlElement44.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement44.Text = "拒收记录";
            this.accordionControlElement44.Click += new System.EventHandler(this.accordionControlElement44_Click);
            // 
            // aceInPutaways
            // 
            this.aceInPutaways.Name = "aceInPutaways";
            this.aceInPutaways.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInPutaways.Text = "上架记录";
            this.aceInPutaways.Click += new System.EventHandler(this.accordionControlElement24_Click);
            // 
            // aceSto
            // 
            this.aceSto.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceInvEntry,
            this.aceInvEntries,
            this.aceStoSplit,
            this.aceStoSplitSearch,
            this.aceStoTransfer,
            this.aceTransferOrderSearch,
            this.aceStoCheck,
            this.aceStoCheckSearch,
            this.aceStoProfit,
            this.aceStoLoss,
            this.aceBatchNo,
            this.aceStoBatchAdjust,
            this.aceStoBatchAdjustSearch,
            this.aceStop,
            this.aceStopSearch,
            this.aceStopRestore,
            this.aceStopRestoreSearch,
            this.aceStoDefect,
            this.aaceStoDefectSearch,
            this.aceStoDestruction,
            this.aceStoDestructionSearch,
            this.accordionControlElement1,
            this.accordionControlElement2,
            this.aceMaintainPlan,
            this.aceMaintains});
            this.aceSto.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSto.ImageOptions.SvgImage")));
            this.aceSto.Name = "aceSto";
            this.aceSto.Text = "库内业务";
            // 
            // aceInvEntry
            // 
            this.aceInvEntry.Name = "aceInvEntry";
            this.aceInvEntry.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInvEntry.Text = "库存初装";
            this.aceInvEntry.Click += new System.EventHandler(this.aceInvEntry_Click);
            // 
            // aceInvEntries
            // 
            this.aceInvEntries.Name = "aceInvEntries";
            this.aceInvEntries.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceInvEntries.Text = "库存初装记录";
            this.aceInvEntries.Click += new System.EventHandler(this.aceInvEntries_Click);
            // 
            // aceStoSplit
            // 
            this.aceStoSplit.Name = "aceStoSplit";
            this.aceStoSplit.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoSplit.Text = "补货申请";
            this.aceStoSplit.Click += new System.EventHandler(this.aceStoSplit_Click);
            // 
            // aceStoSplitSearch
            // 
            this.aceStoSplitSearch.Name = "aceStoSplitSearch";
            this.aceStoSplitSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoSplitSearch.Text = "补货记录";
            this.aceStoSplitSearch.Click += new System.EventHandler(this.aceStoSplitSearch_Click);
            // 
            // aceStoTransfer
            // 
            this.aceStoTransfer.Name = "aceStoTransfer";
            this.aceStoTransfer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoTransfer.Text = "货位转移";
            this.aceStoTransfer.Click += new System.EventHandler(this.accordionControlElement46_Click);
            // 
            // aceTransferOrderSearch
            // 
            this.aceTransferOrderSearch.Name = "aceTransferOrderSearch";
            this.aceTransferOrderSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceTransferOrderSearch.Text = "货位转移记录";
            this.aceTransferOrderSearch.Click += new System.EventHandler(this.aceTransferOrderSearch_Click);
            // 
            // aceStoCheck
            // 
            this.aceStoCheck.Name = "aceStoCheck";
            this.aceStoCheck.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoCheck.Text = "盘点开单";
            this.aceStoCheck.Click += new System.EventHandler(this.aceStoCheck_Click);
            // 
            // aceStoCheckSearch
            // 
            this.aceStoCheckSearch.Name = "aceStoCheckSearch";
            this.aceStoCheckSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoCheckSearch.Text = "盘点记录";
            this.aceStoCheckSearch.Click += new System.EventHandler(this.aceStoCheckSearch_Click);
            // 
            // aceStoProfit
            // 
            this.aceStoProfit.Name = "aceStoProfit";
            this.aceStoProfit.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoProfit.Text = "盘盈记录";
            this.aceStoProfit.Click += new System.EventHandler(this.accordionControlElement40_Click);
            // 
            // aceStoLoss
            // 
            this.aceStoLoss.Name = "aceStoLoss";
            this.aceStoLoss.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoLoss.Text = "盘亏记录";
            this.aceStoLoss.Click += new System.EventHandler(this.accordionControlElement41_Click);
            // 
            // aceBatchNo
            // 
            this.aceBatchNo.Name = "aceBatchNo";
            this.aceBatchNo.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceBatchNo.Text = "批号管理";
            this.aceBatchNo.Click += new System.EventHandler(this.aceBatchNo_Click);
            // 
            // aceStoBatchAdjust
            // 
            this.aceStoBatchAdjust.Name = "aceStoBatchAdjust";
            this.aceStoBatchAdjust.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoBatchAdjust.Text = "批号调整";
            this.aceStoBatchAdjust.Click += new System.EventHandler(this.accordionControlElement47_Click);
            // 
            // aceStoBatchAdjustSearch
            // 
            this.aceStoBatchAdjustSearch.Name = "aceStoBatchAdjustSearch";
            this.aceStoBatchAdjustSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoBatchAdjustSearch.Text = "批号调整记录";
            this.aceStoBatchAdjustSearch.Click += new System.EventHandler(this.aceStoBatchAdjustSearch_Click);
            // 
            // aceStop
            // 
            this.aceStop.Name = "aceStop";
            this.aceStop.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStop.Text = "停售申请";
            this.aceStop.Click += new System.EventHandler(this.aceStop_Click);
            // 
            // aceStopSearch
            // 
            this.aceStopSearch.Name = "aceStopSearch";
            this.aceStopSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStopSearch.Text = "停售记录";
            this.aceStopSearch.Click += new System.EventHandler(this.aceStopSearch_Click);
            // 
            // aceStopRestore
            // 
            this.aceStopRestore.Name = "aceStopRestore";
            this.aceStopRestore.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStopRestore.Text = "停售恢复";
            this.aceStopRestore.Click += new System.EventHandler(this.aceStopRestore_Click);
            // 
            // aceStopRestoreSearch
            // 
            this.aceStopRestoreSearch.Name = "aceStopRestoreSearch";
            this.aceStopRestoreSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStopRestoreSearch.Text = "停售恢复记录";
            this.aceStopRestoreSearch.Click += new System.EventHandler(this.aceStopRestoreSearch_Click);
            // 
            // aceStoDefect
            // 
            this.aceStoDefect.Name = "aceStoDefect";
            this.aceStoDefect.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoDefect.Text = "不合格品";
            this.aceStoDefect.Click += new System.EventHandler(this.accordionControlElement22_Click);
            // 
            // aaceStoDefectSearch
            // 
            this.aaceStoDefectSearch.Name = "aaceStoDefectSearch";
            this.aaceStoDefectSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aaceStoDefectSearch.Text = "不合格品记录";
            this.aaceStoDefectSearch.Click += new System.EventHandler(this.aaceStoDefectSearch_Click);
            // 
            // aceStoDestruction
            // 
            this.aceStoDestruction.Name = "aceStoDestruction";
            this.aceStoDestruction.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoDestruction.Text = "报损登记";
            this.aceStoDestruction.Click += new System.EventHandler(this.aceStoDestruction_Click);
            // 
            // aceStoDestructionSearch
            // 
            this.aceStoDestructionSearch.Name = "aceStoDestructionSearch";
            this.aceStoDestructionSearch.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStoDestructionSearch.Text = "报损记录";
            this.aceStoDestructionSearch.Click += new System.EventHandler(this.aceStoDestructionSearch_Click);
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement1.Text = "销毁申请";
            this.accordionControlElement1.Visible = false;
            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.Name = "accordionControlElement2";
            this.accordionControlElement2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement2.Text = "销毁记录";
            this.accordionControlElement2.Visible = false;
            // 
            // aceMaintainPlan
            // 
            this.aceMaintainPlan.Name = "aceMaintainPlan";
            this.aceMaintainPlan.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceMaintainPlan.Text = "养护计划";
            this.aceMaintainPlan.Click += new System.EventHandler(this.aceMaintainPlan_Click);
            // 
            // aceMaintains
            // 
            this.aceMaintains.Name = "aceMaintains";
            this.aceMaintains.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceMaintains.Text = "养护记录";
            this.aceMaintains.Click += new System.EventHandler(this.aceMaintains_Click);
            // 
            // acePlc
            // 
            this.acePlc.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.acePlcPutaway,
            this.accordionControlElement33,
            this.acePlcPick});
            this.acePlc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acePlc.ImageOptions.SvgImage")));
            this.acePlc.Name = "acePlc";
            this.acePlc.Text = "智能策略";
            // 
            // acePlcPutaway
            // 
            this.acePlcPutaway.Name = "acePlcPutaway";
            this.acePlcPutaway.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acePlcPutaway.Text = "上架策略记录";
            this.acePlcPutaway.Click += new System.EventHandler(this.accordionControlElement25_Click);
            // 
            // accordionControlElement33
            // 
            this.accordionControlElement33.Name = "accordionControlElement33";
            this.accordionControlElement33.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement33.Text = "波次策略";
            this.accordionControlElement33.Visible = false;
            // 
            // acePlcPick
            // 
            this.acePlcPick.Name = "acePlcPick";
            this.acePlcPick.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acePlcPick.Text = "拣货策略记录";
            this.acePlcPick.Click += new System.EventHandler(this.accordionControlElement34_Click);
            // 
            // aceSta
            // 
            this.aceSta.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceStaStockDetail,
            this.aceStaStockBalance,
            this.aceNearExpiryStatistics,
            this.aceStockAndDetailAnalysis,
            this.aceWordload,
            this.aceStockOccupy});
            this.aceSta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSta.ImageOptions.SvgImage")));
            this.aceSta.Name = "aceSta";
            this.aceSta.Text = "统计分析";
            // 
            // aceStaStockDetail
            // 
            this.aceStaStockDetail.Name = "aceStaStockDetail";
            this.aceStaStockDetail.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStaStockDetail.Text = "库存流水";
            this.aceStaStockDetail.Click += new System.EventHandler(this.accordionControlElement29_Click);
            // 
            // aceStaStockBalance
            // 
            this.aceStaStockBalance.Name = "aceStaStockBalance";
            this.aceStaStockBalance.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStaStockBalance.Text = "库存结余";
            this.aceStaStockBalance.Click += new System.EventHandler(this.accordionControlElement36_Click);
            // 
            // aceNearExpiryStatistics
            // 
            this.aceNearExpiryStatistics.Name = "aceNearExpiryStatistics";
            this.aceNearExpiryStatistics.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceNearExpiryStatistics.Text = "近效期预警";
            this.aceNearExpiryStatistics.Click += new System.EventHandler(this.aceNearExpiryStatistics_Click);
            // 
            // aceStockAndDetailAnalysis
            // 
            this.aceStockAndDetailAnalysis.Name = "aceStockAndDetailAnalysis";
            this.aceStockAndDetailAnalysis.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStockAndDetailAnalysis.Text = "库存差异分析";
            this.aceStockAndDetailAnalysis.Click += new System.EventHandler(this.aceStockAndDetailAnalysis_Click);
            // 
            // aceWordload
            // 
            this.aceWordload.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.aceWordload.Name = "aceWordload";
            this.aceWordload.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceWordload.Text = "入出库工作量统计";
            this.aceWordload.Click += new System.EventHandler(this.aceWordload_Click);
            // 
            // aceStockOccupy
            // 
            this.aceStockOccupy.Name = "aceStockOccupy";
            this.aceStockOccupy.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceStockOccupy.Text = "库存占用统计";
            this.aceStockOccupy.Click += new System.EventHandler(this.aceStockOccupy_Click);
            // 
            // aceAli
            // 
            this.aceAli.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceAliIn,
            this.aceAliIns});
            this.aceAli.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceAli.ImageOptions.SvgImage")));
            this.aceAli.Name = "aceAli";
            this.aceAli.Text = "码上放心";
            // 
            // aceAliIn
            // 
            this.aceAliIn.Name = "aceAliIn";
            this.aceAliIn.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceAliIn.Text = "追溯码上传";
            this.aceAliIn.Click += new System.EventHandler(this.aceTracecodeIn_Click);
            // 
            // aceAliIns
            // 
            this.aceAliIns.Name = "aceAliIns";
            this.aceAliIns.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceAliIns.Text = "追溯码记录";
            this.aceAliIns.Click += new System.EventHandler(this.accordionControlElement1_Click);
            // 
            // aceUdi
            // 
            this.aceUdi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.aceUdiIn,
            this.aceUdiIns});
            this.aceUdi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceUdi.ImageOptions.SvgImage")));
            this.aceUdi.Name = "aceUdi";
            this.aceUdi.Text = "UDI";
            // 
            // aceUdiIn
            // 
            this.aceUdiIn.Name = "aceUdiIn";
            this.aceUdiIn.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceUdiIn.Text = "UDI码上传";
            this.aceUdiIn.Click += new System.EventHandler(this.aceUdiIn_Click);
            // 
            // aceUdiIns
            // 
            this.aceUdiIns.Name = "aceUdiIns";
            this.aceUdiIns.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceUdiIns.Text = "UDI码记录";
            this.aceUdiIns.Click += new System.EventHandler(this.aceUdiIns_Click);
            // 
            // aceSys
            // 
            this.aceSys.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.acbConfig,
            this.aceCompanyInfo,
            this.aceCode,
            this.aceDict,
            this.acePrint,
            this.aceRole,
            this.aceUser});
            this.aceSys.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("aceSys.ImageOptions.SvgImage")));
            this.aceSys.Name = "aceSys";
            this.aceSys.Text = "系统设置";
            // 
            // acbConfig
            // 
            this.acbConfig.Name = "acbConfig";
            this.acbConfig.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acbConfig.Text = "系统配置";
            this.acbConfig.Click += new System.EventHandler(this.acbConfig_Click);
            // 
            // aceCompanyInfo
            // 
            this.aceCompanyInfo.Name = "aceCompanyInfo";
            this.aceCompanyInfo.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCompanyInfo.Text = "企业信息";
            this.aceCompanyInfo.Click += new System.EventHandler(this.aceCompanyInfo_Click);
            // 
            // aceCode
            // 
            this.aceCode.Name = "aceCode";
            this.aceCode.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceCode.Text = "编码规则";
            this.aceCode.Click += new System.EventHandler(this.accordionControlElement14_Click);
            // 
            // aceDict
            // 
            this.aceDict.Name = "aceDict";
            this.aceDict.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceDict.Text = "字典管理";
            this.aceDict.Click += new System.EventHandler(this.accordionControlElement28_Click);
            // 
            // acePrint
            // 
            this.acePrint.Name = "acePrint";
            this.acePrint.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acePrint.Text = "打印设置";
            this.acePrint.Click += new System.EventHandler(this.accordionControlElement45_Click);
            // 
            // aceRole
            // 
            this.aceRole.Name = "aceRole";
            this.aceRole.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceRole.Text = "角色管理";
            this.aceRole.Click += new System.EventHandler(this.accordionControlElement50_Click);
            // 
            // aceUser
            // 
            this.aceUser.Name = "aceUser";
            this.aceUser.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.aceUser.Text = "用户管理";
            this.aceUser.Click += new System.EventHandler(this.accordionControlElement30_Click);
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.MenuManager = this.toolbarFormManager;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            // 
            // tmrAuthorize
            // 
            this.tmrAuthorize.Interval = 1000;
            this.tmrAuthorize.Tick += new System.EventHandler(this.tmrNonAuthorize_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1434, 870);
            this.Controls.Add(this.accordionControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.toolbarFormControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(1078, 767);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例仓库管理系统";
            this.ToolbarFormControl = this.toolbarFormControl;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).EndInit();
            this.accordionControl.ResumeLayout(false);
            this.accordionControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem iAccount;
        private DevExpress.XtraBars.BarButtonItem iComment;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem bsiTime;
        private System.Windows.Forms.Timer tmrTime;
        private DevExpress.XtraBars.PopupMenu pmProfile;
        private DevExpress.XtraBars.BarButtonItem iPassword;
        private DevExpress.XtraBars.BarButtonItem iLock;
        private DevExpress.XtraBars.BarButtonItem iExit;
        private DevExpress.XtraBars.BarButtonItem iProfile;
        private DevExpress.XtraBars.BarButtonItem iFull;
        private DevExpress.XtraBars.BarButtonItem iHelp;
        private DevExpress.Utils.VisualEffects.Badge bdgMessage;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceMessage;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOrderIn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOrderOut;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOut;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceBd;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceBdWareclass;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStorage;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceUnit;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceIn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceInReceipt;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceInChecks;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceDosageform;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceManufacturer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceSys;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceCode;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceCustomer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceSupplier;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceShipper;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceWarehouse;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceArea;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceLocation;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOwner;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceWare;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePlc;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePlcPutaway;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceSta;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceDict;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStaStockDetail;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOutAnaly;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement32;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement33;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePlcPick;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceContainer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStaStockBalance;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceSto;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoSplit;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoCheckSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoProfit;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoLoss;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOutPicks;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOutCheck;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement44;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceInPutaways;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePrint;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoTransfer;
        private DevExpress.XtraBars.BarButtonItem iChange;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoBatchAdjust;
        private DevExpress.XtraBars.BarStaticItem bsiURL;
        private DevExpress.XtraBars.BarStaticItem bsiVersion;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoDestruction;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOutWave;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOrder;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoDefect;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceUser;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceRole;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem iCheckUpdate;
        private DevExpress.XtraBars.BarButtonItem iAbout;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceInCheck;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceInDoubleCheck;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOutcheckPart;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOutSchedule;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceAli;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceAliIn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceAliIns;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceUdi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceUdiIn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceUdiIns;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceReceiptSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOutCheckSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoSplitSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceTransferOrderSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoBatchAdjustSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aaceStoDefectSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoDestructionSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStoCheck;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceInvEntry;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceInvEntries;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePrintTag;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceWareLocation;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceMaintain;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceMaintainPlan;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceMaintains;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceNearExpiry;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acbTransportBill;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceTransportBills;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePosition;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStop;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStopSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acbConfig;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStopRestore;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStopRestoreSearch;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceBatchNo;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceNearExpiryStatistics;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStockAndDetailAnalysis;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceCompanyInfo;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceCheckPort;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceOutcheckWhole;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceWordload;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceStockOccupy;
        private DevExpress.XtraBars.Navigation.AccordionControlElement iOutCheckScanCode;
        private DevExpress.XtraBars.Navigation.AccordionControlElement iInCheckScanCode;
        private DevExpress.XtraBars.BarStaticItem bsiNonAuthorize;
        private System.Windows.Forms.Timer tmrAuthorize;
        private DevExpress.XtraBars.BarStaticItem bsiAuthorize;
    }
}
