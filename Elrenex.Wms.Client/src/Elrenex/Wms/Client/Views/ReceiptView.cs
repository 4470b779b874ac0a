/*
 * Backs a goods-receipt entry screen in two modes: it shows an existing Receipt read-only, or it
 * starts a new receipt from an inbound InOrder. OnLoad runs the steps in a set order. First it
 * starts the lookup loaders without awaiting them, then it adjusts the UI, then it initializes
 * from Receipt and InOrder, and finally it awaits four server config reads one after another.
 * Those reads set the flags fields, and OnLoad itself uses the close-tips flag to detach the batch
 * popup. SaveAsync validates the header and checks the items, then attaches the items and posts
 * the receipt; with createNew it resets both binding sources to a blank bill.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Microsoft.Extensions.Configuration;
using Elrenex.Text;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Client.Models;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Enums;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class ReceiptView : DevExpress.XtraEditors.XtraUserControl
    {

        #region 常量
        /// <summary>
        /// 数量
        /// </summary>
        private const string COLUMN_QTY = "Qty";

        /// <summary>
        /// 进货数量
        /// </summary>
        private const string COLUMN_ARRIVAL_QTY = "ArrivalQty";

        /// <summary>
        /// 生产日期
        /// </summary>
        private const string COLUMN_PRODUCE_DATE = "ProduceDate";

        /// <summary>
        /// 有效期至
        /// </summary>
        private const string COLUMN_EXPIRE_DATE = "ExpireDate";

        /// <summary>
        /// 仓库
        /// </summary>
        private const string COLUMN_WAREHOUSE_ID = "WarehouseId";

        /// <summary>
        /// 区域
        /// </summary>
        private const string COLUMN_AREA_ID = "AreaId";

        /// <summary>
        /// 件数
        /// </summary>
        private const string COLUMN_PCS = "PCS";
        #endregion

        /// <summary>
        /// Controls, layout items and repository editors of the view. The constructor builds and
        /// wires them through InitializeComponent before any other member runs.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnHistory;
        /// <summary>
        /// Item grid binding. SaveAsync proceeds only when its DataSource is an
        /// IList&lt;ReceiptItem&gt;; any other DataSource makes the save do nothing.
        /// </summary>
        private System.Windows.Forms.BindingSource bsItems;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl pcItemButtons;
        private DevExpress.XtraLayout.LayoutControlItem lciButtons;
        private Elrenex.Wms.Client.Controls.GridControlEx gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcWareName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcProduceDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gcArrivalQty;
        private DevExpress.XtraGrid.Columns.GridColumn gcQty;
        private DevExpress.XtraGrid.Columns.GridColumn gcRejectQty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.DateEdit deBillDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnOrder;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtSourceCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtLiaison;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit2View;
        /// <summary>
        /// Header binding. Initialize(Receipt) sets it to the shown receipt, SaveAsync requires it
        /// to hold a Receipt, and save-and-new replaces it with a blank Receipt.
        /// </summary>
        private System.Windows.Forms.BindingSource bsBill;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSplit;
        /// <summary>
        /// Location lookup for item rows. LoadLocations replaces its whole DataSource, so every row
        /// using this editor sees the latest warehouse/area result.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeLocation;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rideTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeTransportWay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeTransport;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit3View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeTempControl;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit4View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeTempStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeContainer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.GridLookUpEdit geOwner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraEditors.GridLookUpEdit geCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gcCustomerType;
        private DevExpress.XtraEditors.SimpleButton btnScanCode;
        private DevExpress.XtraEditors.SimpleButton btnScanCodes;
        /// <summary>
        /// Warehouse lookup, filled once by LoadWarehouses during OnLoad.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeWarehouse;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        /// <summary>
        /// Area lookup, refilled by LoadAreas for one warehouse at a time; each call replaces the
        /// list shared by all rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit rigeArea;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        /// <summary>
        /// SaveAsync calls Validate() first; if it fails, no item check or server call happens.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraEditors.TextEdit txtConsignee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LookUpEdit leBillType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiScan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.SimpleButton btnApplySameWare;
        private DevExpress.XtraEditors.DropDownButton btnReject;
        private DevExpress.XtraBars.BarButtonItem bbiAllReject;
        private DevExpress.XtraBars.PopupMenu pmReject;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        /// <summary>
        /// Batch cell editor. When the close-tips config is on, OnLoad sets its PopupControl to
        /// null, so the cell no longer opens pccBatch.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit ripeBatch;
        private DevExpress.XtraEditors.PopupContainerControl pccBatch;
        private DevExpress.XtraGrid.GridControl gcBatch;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBatch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraEditors.SimpleButton btnClearBatchExpired;
        private DevExpress.XtraEditors.CheckEdit ceIsCross;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnSameWareHouse;

        /// <summary>
        /// Stays false until the awaited config read in OnLoad returns; it becomes true only when
        /// the config value parses to exactly 1.
        /// </summary>
        private bool closeTips = false;

        /// <summary>
        /// Set from the IN_NEARLY_DATE_STOP config after the view has loaded. A missing,
        /// non-numeric or failed value gives false, as does any number other than 1.
        /// </summary>
        private bool nearyExpireStopIn = false;

        /// <summary>
        /// 距有效期不足多少天禁止制表（启用开关时）
        /// </summary>
        private int nearyExpireDefaultDays = 180;

        /// <summary>
        /// Set from the IN_NEARLY_USE_DEFAULT config with the same rule: only a parsed value of 1
        /// gives true.
        /// </summary>
        private bool nearyExpireUseDefaultDay = false;

        /// <summary>
        /// Holds the designer-created components that need disposal along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless constructor; the other two chain to it, so the controls exist before
        /// Receipt or InOrder is assigned.
        /// </summary>
        public ReceiptView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the view on an existing receipt. InitializeUI later sees a non-null Receipt and
        /// switches the screen to read-only.
        /// </summary>
        public ReceiptView(Receipt receipt) : this()
        {
            Receipt = receipt;
        }

        /// <summary>
        /// Opens the view on an inbound order. OnLoad then fills a new receipt from it through
        /// Initialize(InOrder).
        /// </summary>
        public ReceiptView(InOrder inOrder) : this()
        {
            InOrder = inOrder;
        }

        /// <summary>
        /// 收货入库来源单号(筛选条件)
        /// </summary>
        private string EditValue
        {
            get;
            set;
        }

        /// <summary>
        /// 入库订单
        /// </summary>
        public InOrder InOrder
        {
            get;
            set;
        }

        public Receipt Receipt
        {
            get;
            set;
        }

        /// <summary>
        /// Async void override, so the caller does not wait for it to finish. The loaders on the
        /// next lines are also async void: each returns at its first await, so their editors may
        /// bind before the data arrives. InitializeUI must run before Initialize(Receipt) because
        /// it sets the editors to read-only for an existing receipt. The config reads come last, so
        /// the fields keep their initial values (false, false, 180) while initialization runs.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadWarehouses();
            LoadContainers();
            LoadTransportWayDict();
            LoadTransportDict();
            LoadTempControlDict();
            LoadTempStatusDict();
            LoadOwners();
            LoadCustomers();
            InitializeUI();
            // Each Initialize overload does nothing when its argument is null, so only the source
            // supplied through the constructor takes effect.
            Initialize(Receipt);
            Initialize(InOrder);
            // The four config reads are awaited one after another, each as its own request. If the
            // close-tips config returns "1", closeTips becomes true and the popup is detached
            // below. If it returns "0" or fails, the popup stays.
            closeTips = await GetCloseTipsConfigAsync();
            nearyExpireStopIn = await GetCheckNearyExpireConfigAsync();
            nearyExpireUseDefaultDay = await GetNearyExpireUseDefaultConfigAsync();
            nearyExpireDefaultDays = await GetNearyExpireDefaultDaysConfigAsync();
            if (closeTips)
            {
                //隐藏批次、有效期、生产日期弹窗
                ripeBatch.PopupControl = null;
            }
        }
        /// <summary>
        /// Fetches IN_NEARLY_DATE_STOP and maps it to a flag. For example, "1" gives true, while
        /// "2", "abc", a null Data or an unsuccessful response all give false, because TryParse
        /// fails on null or non-numeric text.
        /// </summary>
        private async Task<bool> GetCheckNearyExpireConfigAsync()
        {
            IWebClient client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_NEARLY_DATE_STOP;
            ConfigGetResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data?.Value, out int value))
                {
                    return value == 1;
                }
            }
            return false;
        }
        /// <summary>
        /// Same pattern as the near-expiry stop read, but for IN_NEARLY_USE_DEFAULT. Only a parsed
        /// 1 gives true.
        /// </summary>
        private async Task<bool> GetNearyExpireUseDefaultConfigAsync()
        {
            IWebClient client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_NEARLY_USE_DEFAULT;
            ConfigGetResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data?.Value, out int value))
                {
                    return value == 1;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the parsed IN_NEARLY_DEFAULT_DAYS as is, with no range check, so "0" or "-5"
        /// come back unchanged. A failed request or a non-numeric value falls back to 180, which
        /// matches the field's initial value.
        /// </summary>
        private async Task<int> GetNearyExpireDefaultDaysConfigAsync()
        {
            IWebClient client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_NEARLY_DEFAULT_DAYS;
            ConfigGetResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data?.Value, out int value))
                {
                    return value;
                }
            }
            return 180;
        }
        /// <summary>
        /// 读取收货关闭界面提示的选项
        /// </summary>
        /// <returns></returns>
        private async Task<bool> GetCloseTipsConfigAsync()
        {
            // Reads SYSTEM_CLOSE_BATCHNO_TIPS. It resolves the web client inline instead of
            // through a local variable but follows the same parse rule: only 1 gives true.
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.SYSTEM_CLOSE_BATCHNO_TIPS;
            ConfigGetResponse response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data?.Value, out int value))
                {
                    return value == 1;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the consignee text to the logged-in user's name by default. For an existing receipt
        /// it overwrites that with the stored ConsigneeName.
        /// </summary>
        private void InitializeUI()
        {
            txtConsignee.Text = (Elrenex.Windows.Forms.Application.Current as WmsAppliction).User?.Name;
            // Fixed bill-type choices, each pairing a numeric value with a code and a display
            // name: 0 for purchase, 1 for sales return, 9 for other inbound.
            List<NameCodeValue> billTypes = new List<NameCodeValue>
            {
                new NameCodeValue(0,"CGRK","采购入库"),
                new NameCodeValue(1,"XTRK","销退入库"),
                new NameCodeValue(9,"QTRK","其它入库")
            };
            leBillType.Properties.DataSource = billTypes;
            // Read-only mode for an existing receipt. It hides save-and-new and order, moves the
            // view button into the freed save slot, hides the item button panel and makes the item
            // grid non-editable.
            if (!Receipt.IsNull())
            {
                btnSaveAndNew.Hide();
                btnOrder.Hide();
                btnView.Location = btnSaveAndNew.Location;
                lciButtons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                gvItems.OptionsBehavior.Editable = false;
                txtConsignee.Text = Receipt.ConsigneeName;
            }
        }

        /// <summary>
        /// Binds the receipt header, then loads its items and selects its owner in the owner
        /// lookup.
        /// </summary>
        private void Initialize(Receipt receipt)
        {
            if (!receipt.IsNull())
            {
                bsBill.DataSource = receipt;
                LoadItems(receipt);
                geOwner.EditValue = receipt.OwnerId;
            }
        }

        /// <summary>
        /// Async void, so OnLoad moves on to its config reads while the date-edit config fetch
        /// below is still pending. The order is shown as a one-element list before its items are
        /// loaded.
        /// </summary>
        private async void Initialize(InOrder inOrder)
        {
            if (!inOrder.IsNull())
            {
                ShowOrder(inOrder, new List<InOrder> { inOrder });
                LoadOrderItems(inOrder);
                // Batch numbers stay editable only for purchase orders; for any other bill type
                // the column is locked.
                gcBatchNo.OptionsColumn.AllowEdit = inOrder.BillType == OrderTypes.Purchase;
                // Production and expiry date editing is decided separately, from a server config
                // and the order type.
                await SetReturnProduceAndExpireDateEdit(inOrder);
            }
        }
        //销退是否不允许改
        private async Task SetReturnProduceAndExpireDateEdit(InOrder inOrder)
        {
            // A config value of 0 locks the production and expiry date columns for every
            // non-purchase order. A failed fetch also returns 0, so it gives the same lock. Any
            // other value leaves both columns unchanged. For example, a sales-return order with
            // value 0 gets both columns locked; with value 1 they stay as the designer set them.
            int value = await GetReturnProduceAndExpireDateEditConfigAsync();
            if (value == 0)
            {
                gcProduceDate.OptionsColumn.AllowEdit = inOrder.BillType == OrderTypes.Purchase;
                gcExpireDate.OptionsColumn.AllowEdit = inOrder.BillType == OrderTypes.Purchase;
            }
        }

        /// <summary>
        /// Returns the raw IN_RETURN_EDIT_DATE integer, or 0 when the request fails or the value is
        /// not numeric.
        /// </summary>
        private async Task<int> GetReturnProduceAndExpireDateEditConfigAsync()
        {
            IWebClient client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_RETURN_EDIT_DATE;
            ConfigGetResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data?.Value, out int value))
                {
                    return value;
                }
            }
            return 0;
        }
        /// <summary>
        /// Loads the transport-mode dictionary into its lookup. On failure the DataSource is left
        /// unchanged and no message is shown.
        /// </summary>
        private async void LoadTransportWayDict()
        {
            IWebClient client = this.GetService<IWebClient>();
            QueryDictItemRequest request = new QueryDictItemRequest();
            request.DictCode = DictCode.CONVEYANCE_MODE;
            QueryDictItemResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                rigeTransportWay.DataSource = response.Data;
            }
        }

        /// <summary>
        /// Loads the conveyance dictionary into rigeTransport; an unsuccessful response leaves the
        /// old list in place.
        /// </summary>
        private async void LoadTransportDict()
        {
            IWebClient client = this.GetService<IWebClient>();
            QueryDictItemRequest request = new QueryDictItemRequest();
            request.DictCode = DictCode.CONVEYANCE;
            QueryDictItemResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                rigeTransport.DataSource = response.Data;
            }
        }

        /// <summary>
        /// Loads the temperature-control-mode dictionary into rigeTempControl; an unsuccessful
        /// response leaves the old list in place.
        /// </summary>
        private async void LoadTempControlDict()
        {
            IWebClient client = this.GetService<IWebClient>();
            QueryDictItemRequest request = new QueryDictItemRequest();
            request.DictCode = DictCode.TEMP_CONTROL_MODE;
            QueryDictItemResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                rigeTempControl.DataSource = response.Data;
            }
        }

        /// <summary>
        /// Loads the temperature-control-state dictionary into rigeTempStatus; an unsuccessful
        /// response leaves the old list in place.
        /// </summary>
        private async void LoadTempStatusDict()
        {
            IWebClient client = this.GetService<IWebClient>();
            QueryDictItemRequest request = new QueryDictItemRequest();
            request.DictCode = DictCode.TEMP_CONTROL_STATE;
            QueryDictItemResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                rigeTempStatus.DataSource = response.Data;
            }
        }

        /// <summary>
        /// Opens the receipt history list as a separate document through the document service.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            IDocumentService service = this.GetService<IDocumentService>();
            service.CreateDocument<ReceiptsView>("收货记录", null, false);
        }

        /// <summary>
        /// Every condition in the first check must hold. Validate() runs first, and the &amp;&amp;
        /// short-circuit skips the type tests if it fails. If CheckItems rejects the items, its
        /// error text is shown in an alert and nothing is posted. The current item list is attached
        /// to the receipt before AddAsync sends it.
        /// </summary>
        private async Task SaveAsync(bool createNew)
        {
            if (dxValidationProvider.Validate() && bsBill.DataSource is Receipt receipt && bsItems.DataSource is IList<ReceiptItem> items)
            {
                if (!CheckItems(items, out string errorText))
                {
                    alertControl.ShowError(ParentForm, "提示", errorText);
                    return;
                }
                receipt.Items = items;
                bool result = await AddAsync(receipt);
                // The reset happens only when the post succeeded and the caller asked for a new
                // bill. A failed save keeps the entered data on screen.
                if (result && createNew)
                {
                    // The new blank bill gets the current user as consignee by Id; if no user is
                    // logged in, the Id stays null.
                    bsBill.DataSource = new Receipt { ConsigneeId = Elrenex.Windows.Forms.Application<WmsAppliction>.Current.User?.Id };
                    bsItems.Clear();
                    // Re-enables the batch and date columns, which Initialize(InOrder) or the
                    // return-date config may have locked for the previous order.
                    gcBatchNo.OptionsColumn.AllowEdit = true;
                    gcProduceDate.OptionsColumn.AllowEdit = true;
                    gcExpireDate.OptionsColumn.AllowEdit = true;
                }
            }
        }

        /// <summary>
        /// Queries all warehouses with no filter and binds them to the warehouse lookup.
        /// </summary>
        private async void LoadWarehouses()
        {
            IWebClient client = this.GetService<IWebClient>();
            QueryWarehouseRequest request = new QueryWarehouseRequest();
            QueryWarehouseResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                rigeWarehouse.DataSource = response.Data;
            }
        }

        /// <summary>
        /// Queries the areas of the given warehouse and replaces the area lookup's list with the
        /// result.
        /// </summary>
        private async void LoadAreas(string warehouseId)
        {
            IWebClient client = this.GetService<IWebClient>();
            QueryAreaRequest request = new QueryAreaRequest();
            request.WarehouseId = warehouseId;
            QueryAreaResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                rigeArea.DataSource = response.Data;
            }
        }

        /// <summary>
        /// Queries locations filtered by warehouse, area and a fixed Type of 1. The result replaces
        /// the location lookup's list.
        /// </summary>
        private async void LoadLocations(string warehouseId, string areaId)
        {
            IWebClient client = this.GetService<IWebClient>();
            QueryLocationRequest request = new QueryLocationRequest();
            request.WarehouseId = warehouseId;
            request.AreaId = areaId;
            request.Type = 1;
            QueryLocationResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                rigeLocation.DataSource = response.Data;
            }
        }
    }
}
