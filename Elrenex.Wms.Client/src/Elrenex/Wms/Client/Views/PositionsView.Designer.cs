namespace Elrenex.Wms.Client.Views
{
    partial class PositionsView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionsView));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            beFind = new DevExpress.XtraEditors.SearchControl();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bbiEdit = new DevExpress.XtraBars.BarButtonItem();
            bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            bbtDelete = new DevExpress.XtraBars.BarButtonItem();
            bbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            btnView = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            navigationControl = new Elrenex.Wms.Client.Controls.NavigationControl();
            lblSelected = new DevExpress.XtraEditors.LabelControl();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            alertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
            gcItems = new Controls.GridControlEx();
            gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)beFind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvItems).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(beFind);
            panelControl1.Controls.Add(btnRefresh);
            panelControl1.Controls.Add(btnView);
            panelControl1.Controls.Add(btnDelete);
            panelControl1.Controls.Add(btnAdd);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Margin = new System.Windows.Forms.Padding(2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1087, 42);
            panelControl1.TabIndex = 0;
            // 
            // beFind
            // 
            beFind.Location = new System.Drawing.Point(8, 9);
            beFind.Margin = new System.Windows.Forms.Padding(2);
            beFind.MenuManager = barManager;
            beFind.MinimumSize = new System.Drawing.Size(0, 22);
            beFind.Name = "beFind";
            beFind.Properties.AutoHeight = false;
            beFind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            beFind.Properties.NullValuePrompt = "搜索编码/名称";
            beFind.Size = new System.Drawing.Size(120, 24);
            beFind.TabIndex = 8;
            beFind.ButtonClick += beFind_ButtonClick;
            beFind.KeyUp += beFind_KeyUp;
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
            barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            barDockControlTop.Size = new System.Drawing.Size(1087, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 786);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            barDockControlBottom.Size = new System.Drawing.Size(1087, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 786);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1087, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            barDockControlRight.Size = new System.Drawing.Size(0, 786);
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
            bbiRefresh.Caption = "查询 (&S)";
            bbiRefresh.Id = 6;
            bbiRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbiRefresh.ImageOptions.SvgImage");
            bbiRefresh.Name = "bbiRefresh";
            bbiRefresh.ItemClick += bbiRefresh_ItemClick;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnRefresh.Location = new System.Drawing.Point(747, 9);
            btnRefresh.Margin = new System.Windows.Forms.Padding(2);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnRefresh.Size = new System.Drawing.Size(80, 24);
            btnRefresh.TabIndex = 5;
            btnRefresh.Text = "查询(&S)";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // btnView
            // 
            btnView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnView.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnView.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnView.ImageOptions.SvgImage");
            btnView.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnView.Location = new System.Drawing.Point(913, 9);
            btnView.Margin = new System.Windows.Forms.Padding(2);
            btnView.Name = "btnView";
            btnView.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnView.Size = new System.Drawing.Size(80, 24);
            btnView.TabIndex = 3;
            btnView.Text = "修改(&E)";
            btnView.Click += btnView_Click;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnDelete.Location = new System.Drawing.Point(996, 9);
            btnDelete.Margin = new System.Windows.Forms.Padding(2);
            btnDelete.Name = "btnDelete";
            btnDelete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnDelete.Size = new System.Drawing.Size(80, 24);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "删除(&D)";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAdd.ImageOptions.SvgImage");
            btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnAdd.Location = new System.Drawing.Point(830, 9);
            btnAdd.Margin = new System.Windows.Forms.Padding(2);
            btnAdd.Name = "btnAdd";
            btnAdd.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnAdd.Size = new System.Drawing.Size(80, 24);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "添加(&A)";
            btnAdd.Click += btnAdd_Click;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(navigationControl);
            panelControl2.Controls.Add(lblSelected);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 746);
            panelControl2.Margin = new System.Windows.Forms.Padding(2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1087, 40);
            panelControl2.TabIndex = 11;
            // 
            // navigationControl
            // 
            navigationControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            navigationControl.Location = new System.Drawing.Point(659, 6);
            navigationControl.Margin = new System.Windows.Forms.Padding(2);
            navigationControl.Name = "navigationControl";
            navigationControl.Size = new System.Drawing.Size(426, 28);
            navigationControl.TabIndex = 3;
            navigationControl.Total = 0;
            navigationControl.PageChanged += navigationControl_PageChanged;
            navigationControl.PageSizeChanged += navigationControl_PageSizeChanged;
            // 
            // lblSelected
            // 
            lblSelected.Location = new System.Drawing.Point(6, 13);
            lblSelected.Margin = new System.Windows.Forms.Padding(2);
            lblSelected.Name = "lblSelected";
            lblSelected.Size = new System.Drawing.Size(63, 14);
            lblSelected.TabIndex = 2;
            lblSelected.Text = SELECTED_TEXT;
            lblSelected.Visible = false;
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbiRefresh), new DevExpress.XtraBars.LinkPersistInfo(bbiAdd, true), new DevExpress.XtraBars.LinkPersistInfo(bbiEdit), new DevExpress.XtraBars.LinkPersistInfo(bbtDelete) });
            popupMenu.Manager = barManager;
            popupMenu.MinWidth = 150;
            popupMenu.Name = "popupMenu";
            // 
            // alertControl
            // 
            alertControl.AllowHotTrack = false;
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            alertControl.ShowPinButton = false;
            // 
            // gcItems
            // 
            gcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gcItems.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gcItems.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gcItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gcItems.Location = new System.Drawing.Point(0, 42);
            gcItems.MainView = gvItems;
            gcItems.Margin = new System.Windows.Forms.Padding(2);
            gcItems.Name = "gcItems";
            gcItems.PopupMenu = popupMenu;
            gcItems.Size = new System.Drawing.Size(1087, 704);
            gcItems.TabIndex = 17;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            // 
            // gvItems
            // 
            gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn13, gridColumn1, gridColumn10, gridColumn11, gridColumn12, gridColumn4, gridColumn3 });
            gvItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvItems.GridControl = gcItems;
            gvItems.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "OrderID", null, "") });
            gvItems.Name = "gvItems";
            gvItems.OptionsBehavior.Editable = false;
            gvItems.OptionsEditForm.PopupEditFormWidth = 799;
            gvItems.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            gvItems.OptionsSelection.EnableAppearanceHideSelection = false;
            gvItems.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            gvItems.OptionsSelection.MultiSelect = true;
            gvItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvItems.OptionsSelection.UseIndicatorForSelection = false;
            gvItems.OptionsView.ColumnAutoWidth = false;
            gvItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "编码";
            gridColumn13.FieldName = "Code";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 1;
            gridColumn13.Width = 120;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "名称";
            gridColumn1.FieldName = "Name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 2;
            gridColumn1.Width = 160;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "创建人";
            gridColumn10.FieldName = "CreatedName";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 3;
            gridColumn10.Width = 120;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "创建时间";
            gridColumn11.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn11.FieldName = "CreatedTime";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 4;
            gridColumn11.Width = 160;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "修改人";
            gridColumn12.FieldName = "ModifiedName";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 5;
            gridColumn12.Width = 120;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "修改时间";
            gridColumn4.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn4.FieldName = "ModifiedTime";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 6;
            gridColumn4.Width = 160;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "备注";
            gridColumn3.FieldName = "Remark";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 7;
            gridColumn3.Width = 320;
            // 
            // PositionsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gcItems);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "PositionsView";
            Size = new System.Drawing.Size(1087, 786);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)beFind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private Controls.NavigationControl navigationControl;
        private DevExpress.XtraEditors.LabelControl lblSelected;
        private DevExpress.XtraBars.BarButtonItem bbiEdit;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraBars.BarButtonItem bbtDelete;
        private DevExpress.XtraBars.BarButtonItem bbiRefresh;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private Controls.GridControlEx gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.SearchControl beFind;
    }
}
