/*
 * Loads one carrier record, shows its header fields and its vehicle and driver rows for editing,
 * and sends it back to the web service as a create or an update. On load, Initialize either
 * fetches the record by Id through GetShipperAsync or starts a blank one. It then points
 * bindingSource, bsDriver and bsVehicle at that single instance and its lists. Typing a name fills
 * the pinyin code through txtName_EditValueChanged, which keeps autoMnemocode to tell its own
 * output from a user's entry. The save button runs SaveAndNew, which validates, lets SaveAsync
 * choose AddAsync or UpdateAsync by Id, and after success rebinds all three sources to a fresh
 * record. The row buttons and the Enter key handler act on bsDriver and bsVehicle, so their
 * changes land in the same lists that are sent on save.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Elrenex.Text;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// Editor for one carrier record. The header fields bind through bindingSource, and the two
    /// grids bind to the record's own Drivers and Vehicles lists, so grid edits go straight into
    /// the lists that are sent on save.
    /// </summary>
    public class ShipperView : XtraUserControl
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnHistory;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit CodeTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit txtABC;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit TelTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private LayoutControlItem ItemForCode;
        private LayoutControlItem ItemForName;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem ItemForTel;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Holds the record being edited. SaveAndNew and txtName_EditValueChanged read it back from
        /// DataSource rather than from the Shipper property, so the record always lives here.
        /// </summary>
        private BindingSource bindingSource;
        /// <summary>
        /// Shows the result of AddAsync and UpdateAsync at the top right of the form. AutoFormDelay
        /// is 3000, so each alert closes after three seconds.
        /// </summary>
        private AlertControl alertControl;
        /// <summary>
        /// Carries the not-blank rule for txtName that InitializeComponent sets up. Because
        /// ValidateHiddenControls is false, a hidden txtName would not block a save.
        /// </summary>
        private DXValidationProvider dxValidationProvider;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private GridControlEx gcDriver;
        private GridView gvDriver;
        private GridControlEx gcVehicle;
        private GridView gvVehicle;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnDriverStop;
        private DevExpress.XtraEditors.SimpleButton btnDriverStart;
        private DevExpress.XtraEditors.SimpleButton btnDriverDefault;
        private DevExpress.XtraEditors.SimpleButton btnDriverDelete;
        private DevExpress.XtraEditors.SimpleButton btnDriverAdd;
        private LayoutControlItem layoutControlItem9;
        private PanelControl panelControl3;
        private SimpleButton btnVehicleStop;
        private SimpleButton btnVehicleStart;
        private SimpleButton btnVehicleDefault;
        private SimpleButton btnVehicleDelete;
        private SimpleButton btnVehicleAdd;
        private LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Its Current row is the target of every driver button. The default button checks
        /// DataSource with "is IList&lt;ShipperDriver&gt;" and does nothing while DataSource is
        /// still the designer's type and not a list.
        /// </summary>
        private BindingSource bsDriver;
        private BindingSource bsVehicle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Shared cell editor that caps the Name, PlateNumber and Vin cells of the vehicle grid at
        /// 50 characters. The IsDefault, Enabled and Remark columns do not use it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riVehicleText;
        /// <summary>
        /// Same 50-character cap for the driver text columns. Unlike the vehicle editor it sets
        /// AllowNullInput, so a driver text cell can be cleared to null.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riDriverText;

        /// <summary>
        /// With this constructor Shipper stays null, so OnLoad opens the form on a new record.
        /// </summary>
        public ShipperView()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Only the Id of this object is used. Initialize reloads the full record from the service.
        /// </summary>
        public ShipperView(Shipper shipper) : this()
        {
            Shipper = shipper;
        }
        /// <summary>
        /// Only OnLoad reads this property. Setting it later does not reload the form, and saving
        /// does not write anything back to it.
        /// </summary>
        public Shipper Shipper { get; set; }

        /// <summary>
        /// The designer attaches the two popup menus through barManager as the right-click menus of
        /// the vehicle grid and the driver grid.
        /// </summary>
        private PopupMenu pmVehicle;
        private PopupMenu pmDriver;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;



        protected override void OnLoad(EventArgs e)
        {
            // The base call comes first, so handlers attached to Load run before the detail
            // request starts.
            base.OnLoad(e);

            // Initialize is async void and is not awaited, so the form shows empty until the
            // detail request returns.
            Initialize(Shipper);
        }


        /// <summary>
        /// 初始化窗体
        /// </summary>
        private async void Initialize(Shipper shipper)
        {
            // A null Shipper opens the form for a new record. Otherwise the record is fetched
            // again by Id.
            if (shipper is null)
            {
                shipper = new Shipper();
            }
            else
            {
                // The awaited call resumes on the UI thread here, so the bindings below are set
                // from the thread that owns the controls.
                shipper = await GetShipperAsync(shipper.Id);
            }

            // GetShipperAsync returns null when the request fails, so a failed load falls back to
            // an empty record instead of leaving the bindings without a source.
            var dataSource = shipper ?? new Shipper();
            bindingSource.DataSource = dataSource;

            // The grids must point at the same instance's lists as bindingSource. Otherwise rows
            // edited in the grids would not be in the lists that AddAsync and UpdateAsync send.
            bsDriver.DataSource = dataSource.Drivers;
            bsVehicle.DataSource = dataSource.Vehicles;
        }


        /// <summary>
        /// Returns null on any unsuccessful response. Callers must handle that case.
        /// </summary>
        private async Task<Shipper> GetShipperAsync(string id)
        {
            var client = this.GetService<IWebClient>();

            var request = new ShipperDetailRequest();
            request.Id = id;

            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                return response.Data;
            }
            return null;
        }

        /// <summary>
        /// Holds the last code that the name handler wrote. It is not reset when SaveAndNew starts
        /// a new record.
        /// </summary>
        private string autoMnemocode;

        /// <summary>
        /// Worked example: typing a name writes a generated code X to both Mnemocode and
        /// autoMnemocode, and each later keystroke overwrites it because Mnemocode still equals
        /// autoMnemocode. If the user then types "ABC" into txtABC, Mnemocode no longer matches X,
        /// and further name edits leave "ABC" as it is.
        /// </summary>
        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            // The pinyin code is filled while it is empty or still holds the last filled value.
            // Once it holds a value from a loaded record or a user entry, later name edits leave it alone.
            if (bindingSource.DataSource is Shipper shipper && (string.IsNullOrEmpty(shipper.Mnemocode) || shipper.Mnemocode == autoMnemocode))
            {
                // The initials are cut to 50 characters to fit txtABC's MaxLength of 50, then
                // upper-cased.
                var mnemocode = txtName.Text.GetChineseInitial().MaxLength(50).ToUpper();
                autoMnemocode = mnemocode;
                shipper.Mnemocode = mnemocode;
                // Writing the editor as well as the model keeps the displayed code in step without
                // relying on the binding to push the model change.
                txtABC.EditValue = mnemocode;
            }
        }

        /// <summary>
        /// Opens the carrier list view through the document service. Nothing is saved or validated
        /// first, and no data from the current record is handed over.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            var documentService = this.GetService<IDocumentService>();
            documentService.CreateDocument<ShippersView>("承运商资料", null, false);
        }

        /// <summary>
        /// Both branches send the same header fields and the same two lists. They differ only in
        /// the request type and in whether Id goes out.
        /// </summary>
        private async Task<bool> SaveAsync(Shipper shipper)
        {
            // An empty Id marks a record that has never been saved, so it is created. Any other Id
            // is updated.
            if (string.IsNullOrEmpty(shipper.Id))
            {
                return await AddAsync(shipper);
            }
            else
            {
                return await UpdateAsync(shipper);
            }
        }
        /// <summary>
        /// 保存并创建新单据
        /// </summary>
        private async void SaveAndNew()
        {
            // Validate enforces the not-blank rule on txtName. Nothing is sent when it fails.
            if (dxValidationProvider.Validate() && bindingSource.DataSource is Shipper shipper)
            {
                // The object sent is the same instance the editors and grids are bound to, so what
                // the form shows is what gets sent.
                var result = await SaveAsync(shipper);
                if (result)
                {
                    // The form is reset only after a successful save. On failure the entered data
                    // stays so it can be corrected and saved again.
                    shipper = new Shipper();
                    bindingSource.DataSource = shipper;

                    // The grids are rebound to the new record's lists. Without this they would
                    // keep editing the previous record's rows.
                    bsDriver.DataSource = shipper.Drivers;
                    bsVehicle.DataSource = shipper.Vehicles;
                }
            }
        }


        /// <summary>
        /// 修改承运商资料
        /// </summary>
        /// <param name="shipper"></param>
        /// <returns></returns>
        private async Task<bool> UpdateAsync(Shipper shipper)
        {
            var client = this.GetService<IWebClient>();

            var request = new ShipperUpdateRequest();
            // The Id selects the record to change on the server. AddAsync sends no Id at all.
            request.Id = shipper.Id;
            request.Code = shipper.Code;
            request.Name = shipper.Name;
            request.Mnemocode = shipper.Mnemocode;
            request.Liaison = shipper.Liaison;
            request.Tel = shipper.Tel;
            request.Fax = shipper.Fax;
            request.Email = shipper.Email;
            request.Address = shipper.Address;
            request.Remark = shipper.Remark;

            // The lists go out as they are, including disabled rows and the IsDefault flags.
            request.Drivers = shipper.Drivers;
            request.Vehicles = shipper.Vehicles;

            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(ParentForm, "提示", "保存成功");

            }
            else
            {
                // The server's message is shown as it arrives, with no local text added.
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }

            // SaveAndNew uses this result to decide whether to clear the form.
            return response.IsSuccess();
        }

        /// <summary>
        /// 添加承运商资料
        /// </summary>
        /// <param name="shipper"></param>
        /// <returns></returns>
        private async Task<bool> AddAsync(Shipper shipper)
        {
            // Nothing from the response is copied back into shipper, so the bound record keeps the
            // Id it had. On success SaveAndNew replaces this instance anyway.
            var client = this.GetService<IWebClient>();

            var request = new ShipperCreateRequest();
            request.Code = shipper.Code;
            request.Name = shipper.Name;
            request.Mnemocode = shipper.Mnemocode;
            request.Liaison = shipper.Liaison;
            request.Tel = shipper.Tel;
            request.Fax = shipper.Fax;
            request.Email = shipper.Email;
            request.Address = shipper.Address;
            request.Remark = shipper.Remark;

            request.Drivers = shipper.Drivers;
            request.Vehicles = shipper.Vehicles;

            var response = await client.ExecuteAsync(request);

            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(ParentForm, "提示", "保存成功");
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }

            return response.IsSuccess();
        }



        private void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            SaveAndNew();
        }


        private void btnDriverAdd_Click(object sender, EventArgs e)
        {
            // AddNew appends a new ShipperDriver straight into the record's Drivers list and makes
            // it the current row. Focusing the grid lets the user type into it at once.
            bsDriver.AddNew();
            gvDriver.Focus();

        }

        private void btnDriverDelete_Click(object sender, EventArgs e)
        {
            // The row is removed from the Drivers list itself, so a deleted driver is not sent on
            // the next save.
            bsDriver.RemoveCurrent();
        }

        private void btnDriverDefault_Click(object sender, EventArgs e)
        {
            // Every flag is cleared before the current row is marked, so at most one driver is the
            // default.
            if (bsDriver.Current is ShipperDriver driver && bsDriver.DataSource is IList<ShipperDriver> drivers)
            {
                drivers.ForEach(x => x.IsDefault = false);
                driver.IsDefault = true;

                // ResetBindings refreshes all rows because any row's IsDefault may have changed.
                // Start and stop change only the current row, so ResetCurrentItem is enough there.
                bsDriver.ResetBindings(false);
            }
        }
        /// <summary>
        /// Only the current row's flag changes. Enabling a row does not touch its IsDefault flag.
        /// </summary>
        private void btnDriverStart_Click(object sender, EventArgs e)
        {
            if (bsDriver.Current is ShipperDriver driver)
            {
                driver.Enabled = true;

                bsDriver.ResetCurrentItem();
            }
        }

        private void btnDriverStop_Click(object sender, EventArgs e)
        {
            if (bsDriver.Current is ShipperDriver driver)
            {
                driver.Enabled = false;

                bsDriver.ResetCurrentItem();
            }
        }


        /// <summary>
        /// Enter moves to the next editable column in visible order. After the last editable
        /// column, a new row is added and the first editable column is focused.
        /// </summary>
        private void GridViewKeyDown(object sender, KeyEventArgs e)
        {
            // Both grids are wired to this handler, so it must work only through the sender and
            // never through gvDriver or gvVehicle directly.
            if (!(sender is GridView gridView))
            {
                return;
            }
            // Every key other than Enter is left to the grid's own handling.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            var rowHandle = gridView.FocusedRowHandle;

            var column = gridView.FocusedColumn;

            // Worked example in the driver grid, where every column is editable: Enter on IDNumber
            // (VisibleIndex 1) returns DriveLicense (VisibleIndex 2), so focus stays on the same
            // row. Enter on Remark (VisibleIndex 6) returns null, and the branch below runs.
            var nextColumn = GetNextEditColumn(gridView, column);

            if (nextColumn is null)
            {
                // The target is the row below the one Enter was pressed on. A new row is appended,
                // and the cursor goes back to the first editable column.
                rowHandle++;
                gridView.AddNewRow();

                nextColumn = GetFristEditColumn(gridView);
            }

            // When the target handle falls past the last row, focus goes to row 0 instead.
            if (rowHandle >= gridView.RowCount)
            {
                SetEditCell(gridView, 0, nextColumn);
            }
            else
            {
                SetEditCell(gridView, rowHandle, nextColumn);
            }
        }

        /// <summary>
        /// 获取网格第一个可编辑列
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        private GridColumn GetFristEditColumn(GridView gridView)
        {
            // Returns null when no column allows editing.
            var column = gridView.Columns.Where(x => x.OptionsColumn.AllowEdit).OrderBy(x => x.VisibleIndex).FirstOrDefault();

            return column;
        }

        private GridColumn GetNextEditColumn(GridView gridView, GridColumn column)
        {
            // Hidden columns have VisibleIndex -1. The strict greater-than test below therefore
            // drops them whenever a visible column has focus.
            var columns = gridView.Columns.OrderBy(x => x.VisibleIndex);
            // Only columns to the right of the focused one are searched. A null result tells the
            // caller the focused column was the last editable one.
            var nextColumns = columns.Where(x => x.VisibleIndex > column.VisibleIndex).ToList();

            // The scan follows visible order, so the nearest editable column to the right wins
            // even if a column further right is also editable.
            for (int i = 0; i < nextColumns.Count; i++)
            {
                var currentColumn = nextColumns[i];
                if (currentColumn.OptionsColumn.AllowEdit)
                {
                    return currentColumn;
                }
            }
            return null;
        }
        /// <summary>
        /// Row and column must be set before ShowEditor, so the editor opens on the target cell and
        /// not on the previously focused one.
        /// </summary>
        private void SetEditCell(GridView gridView, int rowHandle, GridColumn column)
        {
            gridView.FocusedRowHandle = rowHandle;
            gridView.FocusedColumn = column;

            gridView.ShowEditor();
        }

        private void btnVehicleAdd_Click(object sender, EventArgs e)
        {
            // Works like the driver add button, but on the record's Vehicles list.
            bsVehicle.AddNew();
            gvVehicle.Focus();
        }

        private void btnVehicleDelete_Click(object sender, EventArgs e)
        {
            // The row leaves the Vehicles list that AddAsync and UpdateAsync send.
            bsVehicle.RemoveCurrent();
        }

        private void btnVehicleDefault_Click(object sender, EventArgs e)
        {
            if (bsVehicle.Current is ShipperVehicle vehicle && bsVehicle.DataSource is IList<ShipperVehicle> vehicles)
            {
                // Same rule as for drivers: at most one vehicle is flagged as default.
                vehicles.ForEach(x => x.IsDefault = false);
                vehicle.IsDefault = true;

                // The false argument tells the grid that only values changed and not the schema,
                // so every row's IsDefault cell is redrawn while the columns stay as they are.
                bsVehicle.ResetBindings(false);
            }
        }

        private void btnVehicleStart_Click(object sender, EventArgs e)
        {
            if (bsVehicle.Current is ShipperVehicle vehicle)
            {
                vehicle.Enabled = true;

                // Only the current row's Enabled cell changed, so only that row is refreshed.
                bsVehicle.ResetCurrentItem();
            }
        }

        private void btnVehicleStop_Click(object sender, EventArgs e)
        {
            if (bsVehicle.Current is ShipperVehicle vehicle)
            {
                vehicle.Enabled = false;

                bsVehicle.ResetCurrentItem();
            }
        }










        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the parts built with it in InitializeComponent: the three binding
            // sources, the two popup menus, the alert control, the validation provider and the bar
            // manager. Child controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码


        /// <summary>
        /// Stays null until InitializeComponent runs, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipperView));
            txtName = new DevExpress.XtraEditors.TextEdit();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            btnDriverDelete = new DevExpress.XtraEditors.SimpleButton();
            btnDriverStop = new DevExpress.XtraEditors.SimpleButton();
            btnDriverAdd = new DevExpress.XtraEditors.SimpleButton();
            btnDriverDefault = new DevExpress.XtraEditors.SimpleButton();
            btnDriverStart = new DevExpress.XtraEditors.SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btnVehicleStop = new DevExpress.XtraEditors.SimpleButton();
            btnVehicleStart = new DevExpress.XtraEditors.SimpleButton();
            btnVehicleDefault = new DevExpress.XtraEditors.SimpleButton();
            btnVehicleDelete = new DevExpress.XtraEditors.SimpleButton();
            btnVehicleAdd = new DevExpress.XtraEditors.SimpleButton();
            gcDriver = new GridControlEx();
            bsDriver = new System.Windows.Forms.BindingSource(components);
            gvDriver = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            riDriverText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            pmDriver = new DevExpress.XtraBars.PopupMenu(components);
            gcVehicle = new GridControlEx();
            bsVehicle = new System.Windows.Forms.BindingSource(components);
            gvVehicle = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            riVehicleText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            pmVehicle = new DevExpress.XtraBars.PopupMenu(components);
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            textEdit5 = new DevExpress.XtraEditors.TextEdit();
            textEdit4 = new DevExpress.XtraEditors.TextEdit();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            CodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            txtABC = new DevExpress.XtraEditors.TextEdit();
            TelTextEdit = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForTel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btnHistory = new DevExpress.XtraEditors.SimpleButton();
            btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            alertControl = new AlertControl(components);
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDriver).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsDriver).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDriver).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riDriverText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pmDriver).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcVehicle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsVehicle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvVehicle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riVehicleText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pmVehicle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CodeTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtABC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TelTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForTel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            SuspendLayout();
            // 
            // txtName
            // 
            txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Name", true));
            txtName.EnterMoveNextControl = true;
            dxValidationProvider.SetIconAlignment(txtName, ErrorIconAlignment.MiddleRight);
            txtName.Location = new System.Drawing.Point(414, 49);
            txtName.Name = "txtName";
            txtName.Properties.MaxLength = 100;
            txtName.Properties.NullValuePrompt = "请输入";
            txtName.Size = new System.Drawing.Size(250, 20);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "客户名称不能为空";
            dxValidationProvider.SetValidationRule(txtName, conditionValidationRule1);
            txtName.EditValueChanged += txtName_EditValueChanged;
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Web.Domain.Customer);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(panelControl3);
            layoutControl1.Controls.Add(panelControl2);
            layoutControl1.Controls.Add(gcDriver);
            layoutControl1.Controls.Add(gcVehicle);
            layoutControl1.Controls.Add(memoEdit1);
            layoutControl1.Controls.Add(textEdit5);
            layoutControl1.Controls.Add(textEdit4);
            layoutControl1.Controls.Add(textEdit3);
            layoutControl1.Controls.Add(CodeTextEdit);
            layoutControl1.Controls.Add(textEdit2);
            layoutControl1.Controls.Add(txtABC);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(TelTextEdit);
            layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 42);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(306, 125, 1327, 1029);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1010, 793);
            layoutControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(btnDriverDelete);
            panelControl3.Controls.Add(btnDriverStop);
            panelControl3.Controls.Add(btnDriverAdd);
            panelControl3.Controls.Add(btnDriverDefault);
            panelControl3.Controls.Add(btnDriverStart);
            panelControl3.Location = new System.Drawing.Point(24, 533);
            panelControl3.MaximumSize = new System.Drawing.Size(0, 27);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(962, 26);
            panelControl3.TabIndex = 12;
            // 
            // btnDriverDelete
            // 
            btnDriverDelete.Location = new System.Drawing.Point(81, 2);
            btnDriverDelete.Name = "btnDriverDelete";
            btnDriverDelete.Size = new System.Drawing.Size(75, 23);
            btnDriverDelete.TabIndex = 0;
            btnDriverDelete.Text = "删除行";
            btnDriverDelete.Click += btnDriverDelete_Click;
            // 
            // btnDriverStop
            // 
            btnDriverStop.Location = new System.Drawing.Point(324, 2);
            btnDriverStop.Name = "btnDriverStop";
            btnDriverStop.Size = new System.Drawing.Size(75, 23);
            btnDriverStop.TabIndex = 0;
            btnDriverStop.Text = "禁用";
            btnDriverStop.Click += btnDriverStop_Click;
            // 
            // btnDriverAdd
            // 
            btnDriverAdd.Location = new System.Drawing.Point(0, 2);
            btnDriverAdd.Name = "btnDriverAdd";
            btnDriverAdd.Size = new System.Drawing.Size(75, 23);
            btnDriverAdd.TabIndex = 0;
            btnDriverAdd.Text = "添加行";
            btnDriverAdd.Click += btnDriverAdd_Click;
            // 
            // btnDriverDefault
            // 
            btnDriverDefault.Location = new System.Drawing.Point(162, 2);
            btnDriverDefault.Name = "btnDriverDefault";
            btnDriverDefault.Size = new System.Drawing.Size(75, 23);
            btnDriverDefault.TabIndex = 0;
            btnDriverDefault.Text = "设为默认";
            btnDriverDefault.Click += btnDriverDefault_Click;
            // 
            // btnDriverStart
            // 
            btnDriverStart.Location = new System.Drawing.Point(243, 2);
            btnDriverStart.Name = "btnDriverStart";
            btnDriverStart.Size = new System.Drawing.Size(75, 23);
            btnDriverStart.TabIndex = 0;
            btnDriverStart.Text = "启用";
            btnDriverStart.Click += btnDriverStart_Click;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(btnVehicleStop);
            panelControl2.Controls.Add(btnVehicleStart);
            panelControl2.Controls.Add(btnVehicleDefault);
            panelControl2.Controls.Add(btnVehicleDelete);
            panelControl2.Controls.Add(btnVehicleAdd);
            panelControl2.Location = new System.Drawing.Point(24, 230);
            panelControl2.MaximumSize = new System.Drawing.Size(0, 27);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(962, 27);
            panelControl2.TabIndex = 11;
            // 
            // btnVehicleStop
            // 
            btnVehicleStop.Location = new System.Drawing.Point(324, 2);
            btnVehicleStop.Name = "btnVehicleStop";
            btnVehicleStop.Size = new System.Drawing.Size(75, 23);
            btnVehicleStop.TabIndex = 1;
            btnVehicleStop.Text = "禁用";
            btnVehicleStop.Click += btnVehicleStop_Click;
            // 
            // btnVehicleStart
            // 
            btnVehicleStart.Location = new System.Drawing.Point(243, 2);
            btnVehicleStart.Name = "btnVehicleStart";
            btnVehicleStart.Size = new System.Drawing.Size(75, 23);
            btnVehicleStart.TabIndex = 2;
            btnVehicleStart.Text = "启用";
            btnVehicleStart.Click += btnVehicleStart_Click;
            // 
            // btnVehicleDefault
            // 
            btnVehicleDefault.Location = new System.Drawing.Point(162, 2);
            btnVehicleDefault.Name = "btnVehicleDefault";
            btnVehicleDefault.Size = new System.Drawing.Size(75, 23);
            btnVehicleDefault.TabIndex = 3;
            btnVehicleDefault.Text = "设为默认";
            btnVehicleDefault.Click += btnVehicleDefault_Click;
            // 
            // btnVehicleDelete
            // 
            btnVehicleDelete.Location = new System.Drawing.Point(81, 2);
            btnVehicleDelete.Name = "btnVehicleDelete";
            btnVehicleDelete.Size = new System.Drawing.Size(75, 23);
            btnVehicleDelete.TabIndex = 4;
            btnVehicleDelete.Text = "删除行";
            btnVehicleDelete.Click += btnVehicleDelete_Click;
            // 
            // btnVehicleAdd
            // 
            btnVehicleAdd.Location = new System.Drawing.Point(0, 2);
            btnVehicleAdd.Name = "btnVehicleAdd";
            btnVehicleAdd.Size = new System.Drawing.Size(75, 23);
            btnVehicleAdd.TabIndex = 5;
            btnVehicleAdd.Text = "添加行";
            btnVehicleAdd.Click += btnVehicleAdd_Click;
            // 
            // gcDriver
            // 
            gcDriver.DataSource = bsDriver;
            gcDriver.Location = new System.Drawing.Point(24, 563);
            gcDriver.MainView = gvDriver;
            gcDriver.Name = "gcDriver";
            gcDriver.PopupMenu = pmDriver;
            gcDriver.RepositoryItems.AddRange(new RepositoryItem[] { riDriverText });
            gcDriver.Size = new System.Drawing.Size(962, 206);
            gcDriver.TabIndex = 10;
            gcDriver.ViewCollection.AddRange(new BaseView[] { gvDriver });
            // 
            // bsDriver
            // 
            bsDriver.DataSource = typeof(Web.Domain.ShipperDriver);
            // 
            // gvDriver
            // 
            gvDriver.Columns.AddRange(new GridColumn[] { gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13 });
            gvDriver.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gvDriver.GridControl = gcDriver;
            gvDriver.Name = "gvDriver";
            gvDriver.OptionsView.ColumnAutoWidth = false;
            gvDriver.OptionsView.ShowGroupPanel = false;
            gvDriver.KeyDown += GridViewKeyDown;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            gridColumn7.Caption = "姓名";
            gridColumn7.ColumnEdit = riDriverText;
            gridColumn7.FieldName = "Name";
            gridColumn7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn7.ImageOptions.SvgImage");
            gridColumn7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 0;
            gridColumn7.Width = 140;
            // 
            // riDriverText
            // 
            riDriverText.AllowNullInput = DefaultBoolean.True;
            riDriverText.MaxLength = 50;
            riDriverText.Name = "riDriverText";
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "身份证号";
            gridColumn8.ColumnEdit = riDriverText;
            gridColumn8.FieldName = "IDNumber";
            gridColumn8.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn8.ImageOptions.SvgImage");
            gridColumn8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            gridColumn8.Width = 160;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "驾驶证证号";
            gridColumn9.ColumnEdit = riDriverText;
            gridColumn9.FieldName = "DriveLicense";
            gridColumn9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn9.ImageOptions.SvgImage");
            gridColumn9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 2;
            gridColumn9.Width = 160;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "联系电话";
            gridColumn10.ColumnEdit = riDriverText;
            gridColumn10.FieldName = "Tel";
            gridColumn10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn10.ImageOptions.SvgImage");
            gridColumn10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 3;
            gridColumn10.Width = 120;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "是否默认";
            gridColumn11.FieldName = "IsDefault";
            gridColumn11.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn11.ImageOptions.SvgImage");
            gridColumn11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 4;
            gridColumn11.Width = 100;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "是否启用";
            gridColumn12.FieldName = "Enabled";
            gridColumn12.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn12.ImageOptions.SvgImage");
            gridColumn12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 5;
            gridColumn12.Width = 100;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "备注";
            gridColumn13.FieldName = "Remark";
            gridColumn13.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn13.ImageOptions.SvgImage");
            gridColumn13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 6;
            gridColumn13.Width = 300;
            // 
            // pmDriver
            // 
            pmDriver.Manager = barManager;
            pmDriver.Name = "pmDriver";
            // 
            // gcVehicle
            // 
            gcVehicle.DataSource = bsVehicle;
            gcVehicle.Location = new System.Drawing.Point(24, 261);
            gcVehicle.MainView = gvVehicle;
            gcVehicle.Name = "gcVehicle";
            gcVehicle.PopupMenu = pmVehicle;
            gcVehicle.RepositoryItems.AddRange(new RepositoryItem[] { riVehicleText });
            gcVehicle.Size = new System.Drawing.Size(962, 219);
            gcVehicle.TabIndex = 9;
            gcVehicle.ViewCollection.AddRange(new BaseView[] { gvVehicle });
            // 
            // bsVehicle
            // 
            bsVehicle.DataSource = typeof(Web.Domain.ShipperVehicle);
            // 
            // gvVehicle
            // 
            gvVehicle.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6 });
            gvVehicle.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gvVehicle.GridControl = gcVehicle;
            gvVehicle.Name = "gvVehicle";
            gvVehicle.OptionsView.ColumnAutoWidth = false;
            gvVehicle.OptionsView.ShowGroupPanel = false;
            gvVehicle.KeyDown += GridViewKeyDown;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            gridColumn1.Caption = "名称";
            gridColumn1.ColumnEdit = riVehicleText;
            gridColumn1.FieldName = "Name";
            gridColumn1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn1.ImageOptions.SvgImage");
            gridColumn1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 140;
            // 
            // riVehicleText
            // 
            riVehicleText.MaxLength = 50;
            riVehicleText.Name = "riVehicleText";
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            gridColumn2.Caption = "车牌号";
            gridColumn2.ColumnEdit = riVehicleText;
            gridColumn2.FieldName = "PlateNumber";
            gridColumn2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn2.ImageOptions.SvgImage");
            gridColumn2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "行驶证";
            gridColumn3.ColumnEdit = riVehicleText;
            gridColumn3.FieldName = "Vin";
            gridColumn3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn3.ImageOptions.SvgImage");
            gridColumn3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 160;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "是否默认";
            gridColumn4.FieldName = "IsDefault";
            gridColumn4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn4.ImageOptions.SvgImage");
            gridColumn4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "是否启用";
            gridColumn5.FieldName = "Enabled";
            gridColumn5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn5.ImageOptions.SvgImage");
            gridColumn5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "备注";
            gridColumn6.FieldName = "Remark";
            gridColumn6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("gridColumn6.ImageOptions.SvgImage");
            gridColumn6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 300;
            // 
            // pmVehicle
            // 
            pmVehicle.Manager = barManager;
            pmVehicle.Name = "pmVehicle";
            // 
            // memoEdit1
            // 
            memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Remark", true));
            memoEdit1.EnterMoveNextControl = true;
            memoEdit1.Location = new System.Drawing.Point(92, 121);
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Properties.MaxLength = 500;
            memoEdit1.Size = new System.Drawing.Size(894, 56);
            memoEdit1.StyleController = layoutControl1;
            memoEdit1.TabIndex = 8;
            // 
            // textEdit5
            // 
            textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Address", true));
            textEdit5.EnterMoveNextControl = true;
            textEdit5.Location = new System.Drawing.Point(414, 97);
            textEdit5.Name = "textEdit5";
            textEdit5.Properties.MaxLength = 500;
            textEdit5.Size = new System.Drawing.Size(572, 20);
            textEdit5.StyleController = layoutControl1;
            textEdit5.TabIndex = 7;
            // 
            // textEdit4
            // 
            textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Email", true));
            textEdit4.EnterMoveNextControl = true;
            textEdit4.Location = new System.Drawing.Point(92, 97);
            textEdit4.Name = "textEdit4";
            textEdit4.Properties.MaxLength = 100;
            textEdit4.Size = new System.Drawing.Size(250, 20);
            textEdit4.StyleController = layoutControl1;
            textEdit4.TabIndex = 6;
            // 
            // textEdit3
            // 
            textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Fax", true));
            textEdit3.EnterMoveNextControl = true;
            textEdit3.Location = new System.Drawing.Point(736, 73);
            textEdit3.Name = "textEdit3";
            textEdit3.Properties.MaxLength = 50;
            textEdit3.Size = new System.Drawing.Size(250, 20);
            textEdit3.StyleController = layoutControl1;
            textEdit3.TabIndex = 5;
            // 
            // CodeTextEdit
            // 
            CodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Code", true));
            CodeTextEdit.EditValue = "";
            CodeTextEdit.EnterMoveNextControl = true;
            CodeTextEdit.Location = new System.Drawing.Point(92, 49);
            CodeTextEdit.Name = "CodeTextEdit";
            CodeTextEdit.Properties.MaxLength = 50;
            CodeTextEdit.Properties.NullValuePrompt = "自动生成";
            CodeTextEdit.Size = new System.Drawing.Size(250, 20);
            CodeTextEdit.StyleController = layoutControl1;
            CodeTextEdit.TabIndex = 0;
            // 
            // textEdit2
            // 
            textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Liaison", true));
            textEdit2.EnterMoveNextControl = true;
            textEdit2.Location = new System.Drawing.Point(92, 73);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.MaxLength = 50;
            textEdit2.Size = new System.Drawing.Size(250, 20);
            textEdit2.StyleController = layoutControl1;
            textEdit2.TabIndex = 3;
            // 
            // txtABC
            // 
            txtABC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Mnemocode", true));
            txtABC.EnterMoveNextControl = true;
            txtABC.Location = new System.Drawing.Point(736, 49);
            txtABC.Name = "txtABC";
            txtABC.Properties.MaxLength = 50;
            txtABC.Size = new System.Drawing.Size(250, 20);
            txtABC.StyleController = layoutControl1;
            txtABC.TabIndex = 2;
            // 
            // TelTextEdit
            // 
            TelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "Tel", true));
            TelTextEdit.EnterMoveNextControl = true;
            TelTextEdit.Location = new System.Drawing.Point(414, 73);
            TelTextEdit.Name = "TelTextEdit";
            TelTextEdit.Properties.MaxLength = 50;
            TelTextEdit.Size = new System.Drawing.Size(250, 20);
            TelTextEdit.StyleController = layoutControl1;
            TelTextEdit.TabIndex = 4;
            // 
            // Root
            // 
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup1, layoutControlGroup2, layoutControlGroup3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1010, 793);
            Root.TextLocation = DevExpress.Utils.Locations.Default;
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem6, layoutControlItem9 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 181);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(990, 303);
            layoutControlGroup1.Text = "车辆信息";
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gcVehicle;
            layoutControlItem6.Location = new System.Drawing.Point(0, 31);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(966, 223);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = panelControl2;
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(966, 31);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "驾驶员信息";
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem8, layoutControlItem10 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 484);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(990, 289);
            layoutControlGroup2.Text = "司机信息";
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = gcDriver;
            layoutControlItem8.Location = new System.Drawing.Point(0, 30);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(966, 210);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = panelControl3;
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(966, 30);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { ItemForCode, ItemForName, layoutControlItem1, layoutControlItem5, ItemForTel, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem7 });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(990, 181);
            layoutControlGroup3.Text = "基本资料";
            // 
            // ItemForCode
            // 
            ItemForCode.Control = CodeTextEdit;
            ItemForCode.Location = new System.Drawing.Point(0, 0);
            ItemForCode.Name = "ItemForCode";
            ItemForCode.Size = new System.Drawing.Size(322, 24);
            ItemForCode.Text = "编码";
            ItemForCode.TextSize = new System.Drawing.Size(56, 14);
            // 
            // ItemForName
            // 
            ItemForName.AllowHtmlStringInCaption = true;
            ItemForName.Control = txtName;
            ItemForName.Location = new System.Drawing.Point(322, 0);
            ItemForName.Name = "ItemForName";
            ItemForName.OptionsTableLayoutItem.ColumnIndex = 1;
            ItemForName.Size = new System.Drawing.Size(322, 24);
            ItemForName.Text = "名称<color=red>*</color>";
            ItemForName.TextSize = new System.Drawing.Size(56, 14);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtABC;
            layoutControlItem1.Location = new System.Drawing.Point(644, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(322, 24);
            layoutControlItem1.Text = "拼音码";
            layoutControlItem1.TextSize = new System.Drawing.Size(56, 14);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = textEdit2;
            layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem5.Size = new System.Drawing.Size(322, 24);
            layoutControlItem5.Text = "联系人";
            layoutControlItem5.TextSize = new System.Drawing.Size(56, 14);
            // 
            // ItemForTel
            // 
            ItemForTel.Control = TelTextEdit;
            ItemForTel.Location = new System.Drawing.Point(322, 24);
            ItemForTel.Name = "ItemForTel";
            ItemForTel.OptionsTableLayoutItem.ColumnIndex = 1;
            ItemForTel.OptionsTableLayoutItem.RowIndex = 1;
            ItemForTel.Size = new System.Drawing.Size(322, 24);
            ItemForTel.Text = "联系电话";
            ItemForTel.TextSize = new System.Drawing.Size(56, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEdit3;
            layoutControlItem2.Location = new System.Drawing.Point(644, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem2.Size = new System.Drawing.Size(322, 24);
            layoutControlItem2.Text = "传真";
            layoutControlItem2.TextSize = new System.Drawing.Size(56, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textEdit4;
            layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem3.Size = new System.Drawing.Size(322, 24);
            layoutControlItem3.Text = "电子邮件";
            layoutControlItem3.TextSize = new System.Drawing.Size(56, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = textEdit5;
            layoutControlItem4.Location = new System.Drawing.Point(322, 48);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem4.Size = new System.Drawing.Size(644, 24);
            layoutControlItem4.Text = "地址";
            layoutControlItem4.TextSize = new System.Drawing.Size(56, 14);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = memoEdit1;
            layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(966, 60);
            layoutControlItem7.Text = "备注";
            layoutControlItem7.TextSize = new System.Drawing.Size(56, 14);
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(btnHistory);
            panelControl1.Controls.Add(btnSaveAndNew);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1010, 42);
            panelControl1.TabIndex = 1;
            // 
            // btnHistory
            // 
            btnHistory.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnHistory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnHistory.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHistory.ImageOptions.SvgImage");
            btnHistory.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnHistory.Location = new System.Drawing.Point(8, 9);
            btnHistory.Name = "btnHistory";
            btnHistory.ShowFocusRectangle = DefaultBoolean.False;
            btnHistory.Size = new System.Drawing.Size(120, 24);
            btnHistory.TabIndex = 2;
            btnHistory.Text = "历史单据(&H)";
            btnHistory.Click += btnHistory_Click;
            // 
            // btnSaveAndNew
            // 
            btnSaveAndNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveAndNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnSaveAndNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSaveAndNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveAndNew.ImageOptions.SvgImage");
            btnSaveAndNew.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSaveAndNew.Location = new System.Drawing.Point(878, 9);
            btnSaveAndNew.Name = "btnSaveAndNew";
            btnSaveAndNew.ShowFocusRectangle = DefaultBoolean.False;
            btnSaveAndNew.Size = new System.Drawing.Size(120, 24);
            btnSaveAndNew.TabIndex = 1;
            btnSaveAndNew.Text = "保存并新增(&N)";
            btnSaveAndNew.Click += btnSaveAndNew_Click;
            // 
            // alertControl
            // 
            alertControl.AllowHotTrack = false;
            alertControl.AutoFormDelay = 3000;
            alertControl.FormLocation = AlertFormLocation.TopRight;
            alertControl.ShowPinButton = false;
            // 
            // dxValidationProvider
            // 
            dxValidationProvider.ValidateHiddenControls = false;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 835);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 835);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1010, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 835);
            // 
            // ShipperView
            // 
            Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ShipperView";
            Size = new System.Drawing.Size(1010, 835);
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcDriver).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsDriver).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDriver).EndInit();
            ((System.ComponentModel.ISupportInitialize)riDriverText).EndInit();
            ((System.ComponentModel.ISupportInitialize)pmDriver).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcVehicle).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsVehicle).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvVehicle).EndInit();
            ((System.ComponentModel.ISupportInitialize)riVehicleText).EndInit();
            ((System.ComponentModel.ISupportInitialize)pmVehicle).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CodeTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtABC.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TelTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForTel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        #endregion
    }
}
