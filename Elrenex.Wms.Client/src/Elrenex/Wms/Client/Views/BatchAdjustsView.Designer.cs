namespace Elrenex.Wms.Client.Views
{
    partial class BatchAdjustsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchAdjustsView));
            btnComplete = new DevExpress.XtraEditors.SimpleButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gcBills = new Controls.GridControlEx();
            gvBills = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcPostBack = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            bbiSearch = new DevExpress.XtraBars.BarButtonItem();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            navigationControl = new Controls.NavigationControl();
            gcItems = new Controls.GridControlEx();
            gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            pmDetail = new DevExpress.XtraBars.PopupMenu(components);
            btnUnAudit = new DevExpress.XtraEditors.SimpleButton();
            btnAudit = new DevExpress.XtraEditors.SimpleButton();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            deEnd = new DevExpress.XtraEditors.DateEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            deStart = new DevExpress.XtraEditors.DateEdit();
            beFind = new DevExpress.XtraEditors.ButtonEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcBills).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvBills).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pmDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beFind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            SuspendLayout();
            // 
            // btnComplete
            // 
            btnComplete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnComplete.AutoWidthInLayoutControl = true;
            btnComplete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnComplete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnComplete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnComplete.ImageOptions.SvgImage");
            btnComplete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnComplete.Location = new System.Drawing.Point(1051, 12);
            btnComplete.MinimumSize = new System.Drawing.Size(0, 26);
            btnComplete.Name = "btnComplete";
            btnComplete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnComplete.Size = new System.Drawing.Size(88, 26);
            btnComplete.StyleController = layoutControl1;
            btnComplete.TabIndex = 21;
            btnComplete.Text = "完成(&P)";
            btnComplete.Click += btnComplete_Click;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(splitContainerControl1);
            layoutControl1.Controls.Add(btnComplete);
            layoutControl1.Controls.Add(btnUnAudit);
            layoutControl1.Controls.Add(btnAudit);
            layoutControl1.Controls.Add(btnSearch);
            layoutControl1.Controls.Add(deEnd);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(deStart);
            layoutControl1.Controls.Add(beFind);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1243, 842);
            layoutControl1.TabIndex = 27;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.AutoWidthInLayoutControl = true;
            btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancel.ImageOptions.SvgImage");
            btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnCancel.Location = new System.Drawing.Point(1143, 12);
            btnCancel.MinimumSize = new System.Drawing.Size(0, 26);
            btnCancel.Name = "btnCancel";
            btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnCancel.Size = new System.Drawing.Size(88, 26);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 2;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += btnCancel_Click;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(12, 42);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gcBills);
            splitContainerControl1.Panel1.Controls.Add(panelControl2);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(gcItems);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            splitContainerControl1.Size = new System.Drawing.Size(1219, 788);
            splitContainerControl1.SplitterPosition = 243;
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
            gcBills.PopupMenu = popupMenu;
            gcBills.Size = new System.Drawing.Size(1219, 492);
            gcBills.TabIndex = 18;
            gcBills.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvBills });
            // 
            // gvBills
            // 
            gvBills.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                gridColumn13,
                gridColumn1,
                gcState,
                gridColumn5,
                gridColumn31,
                gridColumn2,
                gridColumn7,
                gridColumn9,
                gcPostBack,
                gridColumn10,
                gridColumn11,
                gridColumn12,
                gridColumn4,
                gridColumn3
            });
            gvBills.DetailHeight = 375;
            gvBills.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvBills.GridControl = gcBills;
            gvBills.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "") });
            gvBills.Name = "gvBills";
            gvBills.OptionsBehavior.Editable = false;
            gvBills.OptionsEditForm.PopupEditFormWidth = 914;
            gvBills.OptionsSelection.CheckBoxSelectorColumnWidth = 46;
            gvBills.OptionsView.ColumnAutoWidth = false;
            gvBills.OptionsView.ShowGroupPanel = false;
            gvBills.RowStyle += GridViewRowStyle;
            gvBills.FocusedRowChanged += gvBills_FocusedRowChanged;
            gvBills.CustomColumnDisplayText += gvBills_CustomColumnDisplayText;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "单据编号";
            gridColumn13.FieldName = "Code";
            gridColumn13.MinWidth = 23;
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 0;
            gridColumn13.Width = 137;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "单据日期";
            gridColumn1.DisplayFormat.FormatString = "d";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn1.FieldName = "BillDate";
            gridColumn1.MinWidth = 23;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 114;
            // 
            // gcState
            // 
            gcState.Caption = "状态";
            gcState.FieldName = "State";
            gcState.MinWidth = 23;
            gcState.Name = "gcState";
            gcState.Visible = true;
            gcState.VisibleIndex = 2;
            gcState.Width = 91;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "调整原因";
            gridColumn5.FieldName = "Reason";
            gridColumn5.MinWidth = 23;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 3;
            gridColumn5.Width = 183;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "经办人";
            gridColumn2.FieldName = "ClientName";
            gridColumn2.MinWidth = 23;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 5;
            gridColumn2.Width = 114;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "审批人";
            gridColumn7.FieldName = "ApprovedName";
            gridColumn7.MinWidth = 23;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            gridColumn7.Width = 114;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "审批时间";
            gridColumn9.FieldName = "ApprovedTime";
            gridColumn9.MinWidth = 23;
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 7;
            gridColumn9.Width = 137;
            // 
            // gcPostBack
            // 
            gcPostBack.Caption = "回传标志";
            gcPostBack.FieldName = "PostBack";
            gcPostBack.MinWidth = 23;
            gcPostBack.Name = "gcPostBack";
            gcPostBack.Visible = true;
            gcPostBack.VisibleIndex = 8;
            gcPostBack.Width = 91;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "创建人";
            gridColumn10.FieldName = "CreatedName";
            gridColumn10.MinWidth = 137;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 9;
            gridColumn10.Width = 137;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "创建时间";
            gridColumn11.DisplayFormat.FormatString = "f";
            gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn11.FieldName = "CreatedTime";
            gridColumn11.MinWidth = 137;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 10;
            gridColumn11.Width = 183;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "修改人";
            gridColumn12.FieldName = "ModifiedName";
            gridColumn12.MinWidth = 137;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 11;
            gridColumn12.Width = 137;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "修改时间";
            gridColumn4.DisplayFormat.FormatString = "f";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn4.FieldName = "ModifiedTime";
            gridColumn4.MinWidth = 23;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 12;
            gridColumn4.Width = 183;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "备注";
            gridColumn3.FieldName = "Remark";
            gridColumn3.MinWidth = 23;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 13;
            gridColumn3.Width = 320;
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbiSearch) });
            popupMenu.Manager = barManager;
            popupMenu.MinWidth = 150;
            popupMenu.Name = "popupMenu";
            // 
            // bbiSearch
            // 
            bbiSearch.Caption = "查询(&S)";
            bbiSearch.Id = 6;
            bbiSearch.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiSearch.ImageOptions.SvgImage");
            bbiSearch.Name = "bbiSearch";
            bbiSearch.ItemClick += bbiSearch_ItemClick;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbiSearch });
            barManager.MaxItemId = 15;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(1243, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 842);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(1243, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 842);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1243, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 842);
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(navigationControl);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 492);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1219, 43);
            panelControl2.TabIndex = 11;
            // 
            // navigationControl
            // 
            navigationControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            navigationControl.Location = new System.Drawing.Point(726, 6);
            navigationControl.Name = "navigationControl";
            navigationControl.Size = new System.Drawing.Size(494, 30);
            navigationControl.TabIndex = 3;
            navigationControl.Total = 0;
            navigationControl.PageChanged += navigationControl_PageChanged;
            navigationControl.PageSizeChanged += navigationControl_PageSizeChanged;
            // 
            // gcItems
            // 
            gcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gcItems.Location = new System.Drawing.Point(0, 0);
            gcItems.MainView = gvItems;
            gcItems.Name = "gcItems";
            gcItems.PopupMenu = pmDetail;
            gcItems.Size = new System.Drawing.Size(1219, 243);
            gcItems.TabIndex = 13;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            // 
            // gvItems
            // 
            gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                gridColumn16,
                gridColumn17,
                gridColumn18,
                gridColumn22,
                gridColumn27,
                gridColumn20,
                gridColumn21,
                gridColumn56,
                gridColumn24,
                gridColumn23,
                gridColumn8,
                gridColumn30,
                gridColumn25,
                gridColumn28,
                gridColumn29,
                gridColumn46,
                gridColumn26,
                gridColumn52,
                gridColumn51,
                gridColumn19,
                gridColumn50,
                gridColumn49,
                gridColumn48,
                gridColumn15,
                gridColumn14,
                gridColumn6
            });
            gvItems.DetailHeight = 375;
            gvItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvItems.GridControl = gcItems;
            gvItems.Name = "gvItems";
            gvItems.OptionsBehavior.Editable = false;
            gvItems.OptionsEditForm.PopupEditFormWidth = 914;
            gvItems.OptionsView.ColumnAutoWidth = false;
            gvItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "商品编码";
            gridColumn16.FieldName = "WareCode";
            gridColumn16.MinWidth = 23;
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowEdit = false;
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 0;
            gridColumn16.Width = 137;
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "通用名称";
            gridColumn17.FieldName = "WareName";
            gridColumn17.MinWidth = 23;
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 1;
            gridColumn17.Width = 183;
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "规格/型号";
            gridColumn18.FieldName = "WareSpec";
            gridColumn18.MinWidth = 23;
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 2;
            gridColumn18.Width = 114;
            // 
            // gridColumn22
            // 
            gridColumn22.Caption = "调整数量";
            gridColumn22.FieldName = "Qty";
            gridColumn22.MinWidth = 23;
            gridColumn22.Name = "gridColumn22";
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 3;
            gridColumn22.Width = 91;
            // 
            // gridColumn27
            // 
            gridColumn27.Caption = "计量单位";
            gridColumn27.FieldName = "UnitName";
            gridColumn27.MinWidth = 23;
            gridColumn27.Name = "gridColumn27";
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 4;
            gridColumn27.Width = 91;
            // 
            // gridColumn20
            // 
            gridColumn20.Caption = "件装单位";
            gridColumn20.FieldName = "PackageUnit";
            gridColumn20.MinWidth = 23;
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.AllowEdit = false;
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 5;
            gridColumn20.Width = 114;
            // 
            // gridColumn21
            // 
            gridColumn21.Caption = "件装容量";
            gridColumn21.FieldName = "PackageQty";
            gridColumn21.MinWidth = 23;
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowEdit = false;
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 6;
            gridColumn21.Width = 91;
            // 
            // gridColumn56
            // 
            gridColumn56.Caption = "件数";
            gridColumn56.FieldName = "gridColumn56";
            gridColumn56.MinWidth = 23;
            gridColumn56.Name = "gridColumn56";
            gridColumn56.UnboundDataType = typeof(decimal);
            gridColumn56.UnboundExpression = "Round([Qty] / Iif([PackageQty] = 0, 1, [PackageQty]), 2)";
            gridColumn56.Visible = true;
            gridColumn56.VisibleIndex = 7;
            gridColumn56.Width = 91;
            // 
            // gridColumn24
            // 
            gridColumn24.Caption = "原批号";
            gridColumn24.FieldName = "OldBatchNo";
            gridColumn24.MinWidth = 23;
            gridColumn24.Name = "gridColumn24";
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 8;
            gridColumn24.Width = 114;
            // 
            // gridColumn23
            // 
            gridColumn23.Caption = "原生产日期";
            gridColumn23.FieldName = "OldProduceDate";
            gridColumn23.MinWidth = 23;
            gridColumn23.Name = "gridColumn23";
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 9;
            gridColumn23.Width = 114;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "原有效期";
            gridColumn8.FieldName = "OldExpireDate";
            gridColumn8.MinWidth = 23;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 10;
            gridColumn8.Width = 114;
            // 
            // gridColumn30
            // 
            gridColumn30.Caption = "原灭菌批号";
            gridColumn30.FieldName = "OldSterilizationBatchNo";
            gridColumn30.MinWidth = 23;
            gridColumn30.Name = "gridColumn30";
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 11;
            gridColumn30.Width = 114;
            // 
            // gridColumn25
            // 
            gridColumn25.Caption = "新批号";
            gridColumn25.FieldName = "BatchNo";
            gridColumn25.MinWidth = 23;
            gridColumn25.Name = "gridColumn25";
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 12;
            gridColumn25.Width = 114;
            // 
            // gridColumn28
            // 
            gridColumn28.Caption = "新生产日期";
            gridColumn28.FieldName = "ProduceDate";
            gridColumn28.MinWidth = 23;
            gridColumn28.Name = "gridColumn28";
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 13;
            gridColumn28.Width = 137;
            // 
            // gridColumn29
            // 
            gridColumn29.Caption = "新有效期";
            gridColumn29.FieldName = "ExpireDate";
            gridColumn29.MinWidth = 23;
            gridColumn29.Name = "gridColumn29";
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 14;
            gridColumn29.Width = 137;
            // 
            // gridColumn46
            // 
            gridColumn46.Caption = "新灭菌批号";
            gridColumn46.FieldName = "SterilizationBatchNo";
            gridColumn46.MinWidth = 23;
            gridColumn46.Name = "gridColumn46";
            gridColumn46.Visible = true;
            gridColumn46.VisibleIndex = 15;
            gridColumn46.Width = 114;
            // 
            // gridColumn26
            // 
            gridColumn26.Caption = "拼箱码";
            gridColumn26.FieldName = "BoxCode";
            gridColumn26.MinWidth = 23;
            gridColumn26.Name = "gridColumn26";
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 16;
            gridColumn26.Width = 86;
            // 
            // gridColumn52
            // 
            gridColumn52.Caption = "上市许可持有人/注册人（备案人）";
            gridColumn52.FieldName = "LicenceHolder";
            gridColumn52.MinWidth = 23;
            gridColumn52.Name = "gridColumn52";
            gridColumn52.Visible = true;
            gridColumn52.VisibleIndex = 17;
            gridColumn52.Width = 137;
            // 
            // gridColumn51
            // 
            gridColumn51.Caption = "生产许可证号";
            gridColumn51.FieldName = "ProductionLicense";
            gridColumn51.MinWidth = 23;
            gridColumn51.Name = "gridColumn51";
            gridColumn51.Visible = true;
            gridColumn51.VisibleIndex = 18;
            gridColumn51.Width = 137;
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "生产厂商";
            gridColumn19.FieldName = "Manufacturer";
            gridColumn19.MinWidth = 23;
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowEdit = false;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 19;
            gridColumn19.Width = 183;
            // 
            // gridColumn50
            // 
            gridColumn50.Caption = "产地";
            gridColumn50.FieldName = "Provenance";
            gridColumn50.MinWidth = 23;
            gridColumn50.Name = "gridColumn50";
            gridColumn50.Visible = true;
            gridColumn50.VisibleIndex = 20;
            gridColumn50.Width = 114;
            // 
            // gridColumn49
            // 
            gridColumn49.Caption = "储存条件";
            gridColumn49.FieldName = "Storage";
            gridColumn49.MinWidth = 23;
            gridColumn49.Name = "gridColumn49";
            gridColumn49.Visible = true;
            gridColumn49.VisibleIndex = 21;
            gridColumn49.Width = 91;
            // 
            // gridColumn48
            // 
            gridColumn48.Caption = "剂型";
            gridColumn48.FieldName = "Dosageform";
            gridColumn48.MinWidth = 23;
            gridColumn48.Name = "gridColumn48";
            gridColumn48.Visible = true;
            gridColumn48.VisibleIndex = 22;
            gridColumn48.Width = 91;
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "仓库";
            gridColumn15.FieldName = "WarehouseName";
            gridColumn15.MinWidth = 23;
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 23;
            gridColumn15.Width = 137;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "库区";
            gridColumn14.FieldName = "AreaCode";
            gridColumn14.MinWidth = 23;
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 24;
            gridColumn14.Width = 137;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "库位";
            gridColumn6.FieldName = "LocationCode";
            gridColumn6.MinWidth = 23;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 25;
            gridColumn6.Width = 137;
            // 
            // pmDetail
            // 
            pmDetail.Manager = barManager;
            pmDetail.Name = "pmDetail";
            // 
            // btnUnAudit
            // 
            btnUnAudit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnUnAudit.AutoWidthInLayoutControl = true;
            btnUnAudit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnUnAudit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnUnAudit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUnAudit.ImageOptions.SvgImage");
            btnUnAudit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnUnAudit.Location = new System.Drawing.Point(944, 12);
            btnUnAudit.MinimumSize = new System.Drawing.Size(0, 26);
            btnUnAudit.Name = "btnUnAudit";
            btnUnAudit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnUnAudit.Size = new System.Drawing.Size(103, 26);
            btnUnAudit.StyleController = layoutControl1;
            btnUnAudit.TabIndex = 20;
            btnUnAudit.Text = "反审核(&U)";
            btnUnAudit.Click += btnUnAudit_Click;
            // 
            // btnAudit
            // 
            btnAudit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAudit.AutoWidthInLayoutControl = true;
            btnAudit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnAudit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnAudit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAudit.ImageOptions.SvgImage");
            btnAudit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnAudit.Location = new System.Drawing.Point(852, 12);
            btnAudit.MinimumSize = new System.Drawing.Size(0, 26);
            btnAudit.Name = "btnAudit";
            btnAudit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnAudit.Size = new System.Drawing.Size(88, 26);
            btnAudit.StyleController = layoutControl1;
            btnAudit.TabIndex = 19;
            btnAudit.Text = "审核(&A)";
            btnAudit.Click += btnAudit_Click;
            // 
            // btnSearch
            // 
            btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSearch.AutoWidthInLayoutControl = true;
            btnSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnSearch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnSearch.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSearch.ImageOptions.SvgImage");
            btnSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSearch.Location = new System.Drawing.Point(760, 12);
            btnSearch.MinimumSize = new System.Drawing.Size(0, 26);
            btnSearch.Name = "btnSearch";
            btnSearch.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnSearch.Size = new System.Drawing.Size(88, 26);
            btnSearch.StyleController = layoutControl1;
            btnSearch.TabIndex = 5;
            btnSearch.Text = "查询(&S)";
            btnSearch.Click += btnSearch_Click;
            // 
            // deEnd
            // 
            deEnd.EditValue = null;
            deEnd.Location = new System.Drawing.Point(324, 12);
            deEnd.MinimumSize = new System.Drawing.Size(0, 26);
            deEnd.Name = "deEnd";
            deEnd.Properties.AutoHeight = false;
            deEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEnd.Size = new System.Drawing.Size(120, 26);
            deEnd.StyleController = layoutControl1;
            deEnd.TabIndex = 16;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(136, 17);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 15);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 18;
            labelControl1.Text = "单据日期";
            // 
            // deStart
            // 
            deStart.EditValue = null;
            deStart.Location = new System.Drawing.Point(200, 12);
            deStart.MinimumSize = new System.Drawing.Size(0, 26);
            deStart.Name = "deStart";
            deStart.Properties.AutoHeight = false;
            deStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deStart.Size = new System.Drawing.Size(120, 26);
            deStart.StyleController = layoutControl1;
            deStart.TabIndex = 17;
            // 
            // beFind
            // 
            beFind.Location = new System.Drawing.Point(12, 12);
            beFind.MinimumSize = new System.Drawing.Size(0, 26);
            beFind.Name = "beFind";
            beFind.Properties.AutoHeight = false;
            beFind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            beFind.Properties.NullValuePrompt = "搜索编码";
            beFind.Size = new System.Drawing.Size(120, 26);
            beFind.StyleController = layoutControl1;
            beFind.TabIndex = 0;
            beFind.ButtonClick += beFind_ButtonClick;
            beFind.KeyUp += beFind_KeyUp;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem1,
                layoutControlItem2,
                emptySpaceItem2,
                layoutControlItem3,
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem8,
                layoutControlItem9,
                layoutControlItem10
            });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1243, 842);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = beFind;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(124, 30);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = labelControl1;
            layoutControlItem2.Location = new System.Drawing.Point(124, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(64, 30);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(436, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(312, 30);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = deStart;
            layoutControlItem3.Location = new System.Drawing.Point(188, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(124, 30);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = deEnd;
            layoutControlItem4.Location = new System.Drawing.Point(312, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(124, 30);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnSearch;
            layoutControlItem5.Location = new System.Drawing.Point(748, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(92, 30);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnAudit;
            layoutControlItem6.Location = new System.Drawing.Point(840, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(92, 30);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnUnAudit;
            layoutControlItem7.Location = new System.Drawing.Point(932, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(107, 30);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = btnComplete;
            layoutControlItem8.Location = new System.Drawing.Point(1039, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(92, 30);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = btnCancel;
            layoutControlItem9.Location = new System.Drawing.Point(1131, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(92, 30);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = splitContainerControl1;
            layoutControlItem10.Location = new System.Drawing.Point(0, 30);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(1223, 792);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // alertControl
            // 
            alertControl.AllowHotTrack = false;
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            alertControl.ShowPinButton = false;
            // 
            // gridColumn31
            // 
            gridColumn31.Caption = "所属仓库";
            gridColumn31.FieldName = "WarehouseName";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 4;
            gridColumn31.Width = 140;
            // 
            // BatchAdjustsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "BatchAdjustsView";
            Size = new System.Drawing.Size(1243, 842);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcBills).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvBills).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)pmDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)deEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beFind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private Client.Controls.NavigationControl navigationControl;
        private DevExpress.XtraEditors.ButtonEdit beFind;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiSearch;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Client.Controls.GridControlEx gcBills;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBills;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraGrid.Columns.GridColumn gcPostBack;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private Client.Controls.GridControlEx gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private DevExpress.XtraEditors.DateEdit deStart;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.PopupMenu pmDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraEditors.SimpleButton btnUnAudit;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.SimpleButton btnComplete;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
    }
}
