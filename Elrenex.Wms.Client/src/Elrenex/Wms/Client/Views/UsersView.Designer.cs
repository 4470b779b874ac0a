namespace Elrenex.Wms.Client.Views
{
    partial class UsersView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersView));
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bbiEdit = new DevExpress.XtraBars.BarButtonItem();
            bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            bbtDelete = new DevExpress.XtraBars.BarButtonItem();
            bbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            tlcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnView = new DevExpress.XtraEditors.SimpleButton();
            btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            beFind = new DevExpress.XtraEditors.SearchControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnPasswordReset = new DevExpress.XtraEditors.SimpleButton();
            lblSelected = new DevExpress.XtraEditors.LabelControl();
            navigationControl = new Elrenex.Wms.Client.Controls.NavigationControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcItems = new Elrenex.Wms.Client.Controls.GridControlEx();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beFind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gvItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcItems).BeginInit();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbiEdit, bbiAdd, bbtDelete, bbiRefresh });
            barManager.MaxItemId = 11;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(1553, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 1067);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(1553, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 1067);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1553, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 1067);
            // 
            // bbiEdit
            // 
            bbiEdit.Caption = "修改(&E)";
            bbiEdit.Id = 0;
            bbiEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiEdit.ImageOptions.SvgImage");
            bbiEdit.Name = "bbiEdit";
            bbiEdit.ItemClick += bbiEdit_ItemClick;
            // 
            // bbiAdd
            // 
            bbiAdd.Caption = "添加(&A)";
            bbiAdd.Id = 2;
            bbiAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiAdd.ImageOptions.SvgImage");
            bbiAdd.Name = "bbiAdd";
            bbiAdd.ItemClick += bbiAdd_ItemClick;
            // 
            // bbtDelete
            // 
            bbtDelete.Caption = "删除(&D)";
            bbtDelete.Id = 3;
            bbtDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtDelete.ImageOptions.SvgImage");
            bbtDelete.Name = "bbtDelete";
            bbtDelete.ItemClick += bbtDelete_ItemClick;
            // 
            // bbiRefresh
            // 
            bbiRefresh.Caption = "查询(&S)";
            bbiRefresh.Id = 6;
            bbiRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiRefresh.ImageOptions.SvgImage");
            bbiRefresh.Name = "bbiRefresh";
            bbiRefresh.ItemClick += bbiRefresh_ItemClick;
            // 
            // alertControl
            // 
            alertControl.AllowHotTrack = false;
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            alertControl.ShowPinButton = false;
            // 
            // tlcName
            // 
            tlcName.Caption = "名称";
            tlcName.FieldName = "Name";
            tlcName.Name = "tlcName";
            tlcName.Visible = true;
            tlcName.VisibleIndex = 0;
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbiRefresh), new DevExpress.XtraBars.LinkPersistInfo(bbiAdd, true), new DevExpress.XtraBars.LinkPersistInfo(bbiEdit), new DevExpress.XtraBars.LinkPersistInfo(bbtDelete) });
            popupMenu.Manager = barManager;
            popupMenu.MinWidth = 150;
            popupMenu.Name = "popupMenu";
            // 
            // btnAdd
            // 
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            btnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAdd.ImageOptions.SvgImage");
            btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnAdd.Location = new System.Drawing.Point(1019, 12);
            btnAdd.Name = "btnAdd";
            btnAdd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnAdd.Size = new System.Drawing.Size(114, 33);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "添加(&A)";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnDelete.Location = new System.Drawing.Point(1421, 12);
            btnDelete.Name = "btnDelete";
            btnDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnDelete.Size = new System.Drawing.Size(114, 33);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "删除(&D)";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnView
            // 
            btnView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnView.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            btnView.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnView.ImageOptions.SvgImage");
            btnView.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnView.Location = new System.Drawing.Point(1301, 12);
            btnView.Name = "btnView";
            btnView.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnView.Size = new System.Drawing.Size(114, 33);
            btnView.TabIndex = 3;
            btnView.Text = "修改(&E)";
            btnView.Click += btnView_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnRefresh.Location = new System.Drawing.Point(899, 12);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnRefresh.Size = new System.Drawing.Size(114, 33);
            btnRefresh.TabIndex = 5;
            btnRefresh.Text = "查询(&S)";
            btnRefresh.Click += btnSearch_Click;
            // 
            // beFind
            // 
            beFind.Location = new System.Drawing.Point(11, 12);
            beFind.MenuManager = barManager;
            beFind.Name = "beFind";
            beFind.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            beFind.Properties.AutoHeight = false;
            beFind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            beFind.Properties.NullValuePrompt = "搜索工号/名称";
            beFind.Size = new System.Drawing.Size(171, 33);
            beFind.TabIndex = 6;
            beFind.KeyUp += beFind_KeyUp;
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(btnPasswordReset);
            panelControl1.Controls.Add(beFind);
            panelControl1.Controls.Add(btnRefresh);
            panelControl1.Controls.Add(btnView);
            panelControl1.Controls.Add(btnDelete);
            panelControl1.Controls.Add(btnAdd);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1553, 57);
            panelControl1.TabIndex = 19;
            // 
            // btnPasswordReset
            // 
            btnPasswordReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPasswordReset.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnPasswordReset.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            btnPasswordReset.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPasswordReset.ImageOptions.SvgImage");
            btnPasswordReset.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnPasswordReset.Location = new System.Drawing.Point(1139, 12);
            btnPasswordReset.Name = "btnPasswordReset";
            btnPasswordReset.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnPasswordReset.Size = new System.Drawing.Size(157, 33);
            btnPasswordReset.TabIndex = 7;
            btnPasswordReset.Text = "密码重置(&E)";
            btnPasswordReset.Click += btnPasswordReset_Click;
            // 
            // lblSelected
            // 
            lblSelected.Location = new System.Drawing.Point(9, 18);
            lblSelected.Name = "lblSelected";
            lblSelected.Size = new System.Drawing.Size(87, 19);
            lblSelected.TabIndex = 2;
            lblSelected.Text = SELECTED_TEXT;
            lblSelected.Visible = false;
            // 
            // navigationControl
            // 
            navigationControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            navigationControl.Location = new System.Drawing.Point(941, 8);
            navigationControl.Margin = new System.Windows.Forms.Padding(4);
            navigationControl.Name = "navigationControl";
            navigationControl.Size = new System.Drawing.Size(609, 38);
            navigationControl.TabIndex = 3;
            navigationControl.Total = 0;
            navigationControl.PageChanged += navigationControl_PageChanged;
            navigationControl.PageSizeChanged += navigationControl_PageSizeChanged;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(navigationControl);
            panelControl2.Controls.Add(lblSelected);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 1013);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1553, 54);
            panelControl2.TabIndex = 11;
            // 
            // gvItems
            // 
            gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn5, gridColumn2, gridColumn7, gridColumn6, gridColumn10, gridColumn11, gridColumn12, gridColumn4, gridColumn3, gridColumn8 });
            gvItems.DetailHeight = 475;
            gvItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvItems.GridControl = gcItems;
            gvItems.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "") });
            gvItems.Name = "gvItems";
            gvItems.OptionsBehavior.Editable = false;
            gvItems.OptionsEditForm.PopupEditFormWidth = 1141;
            gvItems.OptionsFind.AllowFindPanel = false;
            gvItems.OptionsSelection.CheckBoxSelectorColumnWidth = 57;
            gvItems.OptionsSelection.EnableAppearanceHideSelection = false;
            gvItems.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            gvItems.OptionsSelection.MultiSelect = true;
            gvItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvItems.OptionsSelection.UseIndicatorForSelection = false;
            gvItems.OptionsView.ColumnAutoWidth = false;
            gvItems.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "名称";
            gridColumn1.FieldName = "Name";
            gridColumn1.MinWidth = 29;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 171;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "用户名";
            gridColumn5.FieldName = "Username";
            gridColumn5.MinWidth = 29;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 2;
            gridColumn5.Width = 143;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "工号";
            gridColumn2.FieldName = "Code";
            gridColumn2.MinWidth = 29;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 3;
            gridColumn2.Width = 171;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "手机号码";
            gridColumn7.FieldName = "Mobile";
            gridColumn7.MinWidth = 29;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 4;
            gridColumn7.Width = 171;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "邮箱";
            gridColumn6.FieldName = "Email";
            gridColumn6.MinWidth = 29;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 171;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "创建人";
            gridColumn10.FieldName = "CreatedName";
            gridColumn10.MinWidth = 29;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 6;
            gridColumn10.Width = 171;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "创建时间";
            gridColumn11.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn11.FieldName = "CreatedTime";
            gridColumn11.MinWidth = 29;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 7;
            gridColumn11.Width = 229;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "修改人";
            gridColumn12.FieldName = "ModifiedName";
            gridColumn12.MinWidth = 29;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 8;
            gridColumn12.Width = 171;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "修改时间";
            gridColumn4.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn4.FieldName = "ModifiedTime";
            gridColumn4.MinWidth = 29;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 9;
            gridColumn4.Width = 229;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "备注";
            gridColumn3.FieldName = "Remark";
            gridColumn3.MinWidth = 29;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 11;
            gridColumn3.Width = 457;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "角色";
            gridColumn8.FieldName = "RoleNames";
            gridColumn8.MinWidth = 25;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 10;
            gridColumn8.Width = 107;
            // 
            // gcItems
            // 
            gcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gcItems.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gcItems.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gcItems.Location = new System.Drawing.Point(0, 57);
            gcItems.MainView = gvItems;
            gcItems.Name = "gcItems";
            gcItems.PopupMenu = popupMenu;
            gcItems.Size = new System.Drawing.Size(1553, 956);
            gcItems.TabIndex = 25;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            // 
            // UsersView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gcItems);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "UsersView";
            Size = new System.Drawing.Size(1553, 1067);
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)beFind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gvItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiEdit;
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraBars.BarButtonItem bbtDelete;
        private DevExpress.XtraBars.BarButtonItem bbiRefresh;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private Elrenex.Wms.Client.Controls.GridControlEx gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private Elrenex.Wms.Client.Controls.NavigationControl navigationControl;
        private DevExpress.XtraEditors.LabelControl lblSelected;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SearchControl beFind;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SimpleButton btnPasswordReset;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    }
}
