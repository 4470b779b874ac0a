using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Controls;

namespace Elrenex.Wms.Client.Views
{
    partial class OutCheckViewAlihealth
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gueCode = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcErpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtScanCode = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.cbCheckType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.gcItems = new Elrenex.Wms.Client.Controls.GridControlEx();
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rleQuality = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnScanCodeWhole = new DevExpress.XtraEditors.SimpleButton();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gueCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScanCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCheckType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rleQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gueCode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtScanCode);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.cbCheckType);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1262, 50);
            this.panelControl1.TabIndex = 0;
            // 
            // gueCode
            // 
            this.gueCode.Location = new System.Drawing.Point(143, 14);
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
            this.labelControl1.Location = new System.Drawing.Point(396, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 15);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "药品追溯码";
            // 
            // txtScanCode
            // 
            this.txtScanCode.Location = new System.Drawing.Point(477, 14);
            this.txtScanCode.Name = "txtScanCode";
            this.txtScanCode.Size = new System.Drawing.Size(211, 22);
            this.txtScanCode.TabIndex = 3;
            this.txtScanCode.EditValueChanged += new System.EventHandler(this.txtScanCode_EditValueChanged);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(704, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确认";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cbCheckType
            // 
            this.cbCheckType.EditValue = "销售单号";
            this.cbCheckType.Location = new System.Drawing.Point(9, 14);
            this.cbCheckType.Name = "cbCheckType";
            this.cbCheckType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCheckType.Properties.Items.AddRange(new object[] {
            "销售单号",
            "拣货单号"});
            this.cbCheckType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCheckType.Size = new System.Drawing.Size(128, 22);
            this.cbCheckType.TabIndex = 2;
            this.cbCheckType.SelectedIndexChanged += new System.EventHandler(this.cbCheckType_SelectedIndexChanged);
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
            this.gcItems.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcItems.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gcItems.Location = new System.Drawing.Point(0, 44);
            this.gcItems.MainView = this.gvItems;
            this.gcItems.Margin = new System.Windows.Forms.Padding(2);
            this.gcItems.Name = "gcItems";
            this.gcItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rleQuality});
            this.gcItems.Size = new System.Drawing.Size(1262, 392);
            this.gcItems.TabIndex = 37;
            this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn57,
            this.gridColumn37,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn44,
            this.gridColumn42,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn58,
            this.gridColumn32,
            this.gridColumn20,
            this.gridColumn47,
            this.gridColumn51,
            this.gridColumn33,
            this.gridColumn50,
            this.gridColumn49,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn48,
            this.gridColumn34,
            this.gridColumn52});
            this.gvItems.DetailHeight = 375;
            this.gvItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", this.gridColumn18, "")});
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsEditForm.PopupEditFormWidth = 913;
            this.gvItems.OptionsSelection.CheckBoxSelectorColumnWidth = 46;
            this.gvItems.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvItems.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gvItems.OptionsView.ColumnAutoWidth = false;
            this.gvItems.OptionsView.ShowGroupPanel = false;
            this.gvItems.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewItemScanColor);
            this.gvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvItems_KeyDown);
            this.gvItems.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvItems_ValidatingEditor);
            this.gvItems.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvItems_InvalidValueException);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "商品编码";
            this.gridColumn14.FieldName = "WareCode";
            this.gridColumn14.MinWidth = 23;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 137;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "通用名称";
            this.gridColumn15.FieldName = "WareName";
            this.gridColumn15.MinWidth = 137;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 137;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "规格/型号";
            this.gridColumn16.FieldName = "WareSpec";
            this.gridColumn16.MinWidth = 23;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            this.gridColumn16.Width = 137;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "合格品";
            this.gridColumn57.FieldName = "Qualified";
            this.gridColumn57.MinWidth = 23;
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 3;
            this.gridColumn57.Width = 69;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "批号";
            this.gridColumn37.FieldName = "BatchNo";
            this.gridColumn37.MinWidth = 137;
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 4;
            this.gridColumn37.Width = 137;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "数量";
            this.gridColumn18.FieldName = "Qty";
            this.gridColumn18.MinWidth = 23;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            this.gridColumn18.Width = 91;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "拣货数量";
            this.gridColumn19.FieldName = "PickQty";
            this.gridColumn19.MinWidth = 23;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 6;
            this.gridColumn19.Width = 91;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "复核数量";
            this.gridColumn44.FieldName = "CheckQty";
            this.gridColumn44.MinWidth = 23;
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 7;
            this.gridColumn44.Width = 91;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "质量状况";
            this.gridColumn42.ColumnEdit = this.rleQuality;
            this.gridColumn42.FieldName = "CheckQuality";
            this.gridColumn42.MinWidth = 23;
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 8;
            this.gridColumn42.Width = 90;
            // 
            // rleQuality
            // 
            this.rleQuality.AutoHeight = false;
            this.rleQuality.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rleQuality.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "编码", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.rleQuality.DisplayMember = "Name";
            this.rleQuality.Name = "rleQuality";
            this.rleQuality.NullText = "请选择";
            this.rleQuality.NullValuePrompt = "请选择";
            this.rleQuality.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.rleQuality.ShowHeader = false;
            this.rleQuality.ValueMember = "Value";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "生产日期";
            this.gridColumn38.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn38.FieldName = "ProduceDate";
            this.gridColumn38.MinWidth = 137;
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 9;
            this.gridColumn38.Width = 137;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "有效期";
            this.gridColumn39.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn39.FieldName = "ExpireDate";
            this.gridColumn39.MinWidth = 137;
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 10;
            this.gridColumn39.Width = 137;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "是否扫码";
            this.gridColumn62.FieldName = "IsScan";
            this.gridColumn62.MinWidth = 23;
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 11;
            this.gridColumn62.Width = 91;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "拼箱码";
            this.gridColumn63.FieldName = "BoxCode";
            this.gridColumn63.MinWidth = 23;
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 12;
            this.gridColumn63.Width = 91;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "灭菌批号";
            this.gridColumn58.FieldName = "SterilizationBatchNo";
            this.gridColumn58.MinWidth = 23;
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 13;
            this.gridColumn58.Width = 137;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "计量单位";
            this.gridColumn32.FieldName = "UnitName";
            this.gridColumn32.MinWidth = 23;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 14;
            this.gridColumn32.Width = 114;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "件装容量";
            this.gridColumn20.FieldName = "PackageQty";
            this.gridColumn20.MinWidth = 23;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 15;
            this.gridColumn20.Width = 91;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "件数";
            this.gridColumn47.FieldName = "gridColumn47";
            this.gridColumn47.MinWidth = 23;
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.UnboundDataType = typeof(decimal);
            this.gridColumn47.UnboundExpression = "Round([Qty] / Iif([PackageQty] = 0, 1, [PackageQty]), 4)";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 16;
            this.gridColumn47.Width = 91;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "件装单位";
            this.gridColumn51.FieldName = "PackageUnit";
            this.gridColumn51.MinWidth = 23;
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 17;
            this.gridColumn51.Width = 91;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "商品分类";
            this.gridColumn33.FieldName = "WareClass";
            this.gridColumn33.MinWidth = 23;
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 18;
            this.gridColumn33.Width = 160;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "上市许可持有人/注册人（备案人）";
            this.gridColumn50.FieldName = "LicenceHolder";
            this.gridColumn50.MinWidth = 23;
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 19;
            this.gridColumn50.Width = 183;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "生产许可证号号";
            this.gridColumn49.FieldName = "ProductionLicense";
            this.gridColumn49.MinWidth = 23;
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 20;
            this.gridColumn49.Width = 183;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "批准文号/注册证号(备案号)";
            this.gridColumn35.FieldName = "ApprovalNumber";
            this.gridColumn35.MinWidth = 23;
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 21;
            this.gridColumn35.Width = 137;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "生产厂家";
            this.gridColumn36.FieldName = "Manufacturer";
            this.gridColumn36.MinWidth = 23;
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 22;
            this.gridColumn36.Width = 183;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "产地";
            this.gridColumn48.FieldName = "Provenance";
            this.gridColumn48.MinWidth = 23;
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 23;
            this.gridColumn48.Width = 114;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "储存条件";
            this.gridColumn34.FieldName = "Storage";
            this.gridColumn34.MinWidth = 23;
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 24;
            this.gridColumn34.Width = 114;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "剂型";
            this.gridColumn52.FieldName = "Dosageform";
            this.gridColumn52.MinWidth = 23;
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 25;
            this.gridColumn52.Width = 91;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.btnScanCodeWhole);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.MaximumSize = new System.Drawing.Size(0, 44);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1262, 44);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Location = new System.Drawing.Point(2350, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 15);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "未复核";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Location = new System.Drawing.Point(2467, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 15);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "已完成";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.LightPink;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Location = new System.Drawing.Point(2401, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 15);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "部分复核";
            // 
            // btnScanCodeWhole
            // 
            this.btnScanCodeWhole.Location = new System.Drawing.Point(9, 10);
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
            // OutCheckViewAlihealth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "OutCheckViewAlihealth";
            this.Size = new System.Drawing.Size(1262, 888);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gueCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScanCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCheckType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rleQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private LabelControl labelControl1;
        private TextEdit txtScanCode;
        private SimpleButton btnOk;
        private DevExpress.XtraEditors.ComboBoxEdit cbCheckType;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.GridLookUpEdit gueCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gcErpCode;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private GridControlEx gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rleQuality;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private SimpleButton btnScanCodeWhole;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
    }
}
