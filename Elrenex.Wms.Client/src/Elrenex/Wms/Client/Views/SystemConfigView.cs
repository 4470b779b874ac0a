/*
 * Shows the warehouse system settings as editors on five navigation pages, and writes edits back
 * to the server. On first load it fetches the user list for the auto-pick user lookup, then
 * queries the stored configs into Configs and copies each one into its editor. The Save button
 * checks the auto-pick choices and asks for confirmation. It then writes every editor's value back
 * into the same Config objects and posts the whole list to the server. Reading and saving pair
 * each config code with one editor and use the same value shape both ways.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class SystemConfigView : XtraUserControl
    {
        /// <summary>
        /// Starts empty and is replaced by the query result. Until that query succeeds, every
        /// GetConfig call returns null, so InitializeUi and Save skip every setting and the editors
        /// keep their designer defaults.
        /// </summary>
        private IList<Web.Domain.Config> Configs { get; set; } = new List<Web.Domain.Config>();

        public SystemConfigView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Users are loaded and awaited before the configs. This gives the lookup its data source
        /// before InitializeUi assigns the stored user id. It also means the EditValue = null reset
        /// in LoadUsersAsync cannot wipe that id.
        /// </summary>
        protected override async void OnFirstLoad()
        {
            await LoadUsersAsync();

            // Initialize is async void and is not awaited, so OnFirstLoad returns while the config
            // query is still running.
            Initialize();
        }

        /// <summary>
        /// Fetches all config entries from the server through the IWebClient service. The editors
        /// are filled only when the response reports success; on failure, Configs stays as it was.
        /// </summary>
        private async void Initialize()
        {
            IWebClient client = this.GetService<IWebClient>();

            ConfigQueryRequest request = new ConfigQueryRequest();
            ConfigQueryResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                // This list object is kept and later mutated by Save, so the request sent by
                // SaveConfigAsync carries these same entries.
                Configs = response.Data;
                InitializeUi();
            }
        }

        /// <summary>
        /// Binds the lookup to the returned users. The popup grid shows Name and Code, the
        /// displayed text is Name, and the stored value is Id.
        /// </summary>
        private async System.Threading.Tasks.Task LoadUsersAsync()
        {
            IWebClient client = this.GetService<IWebClient>();

            QueryUserRequest request = new QueryUserRequest();
            QueryUserResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                geAutoPickUserId.Properties.DataSource = response.Data;
                // Clears any selection so the lookup shows its null prompt until a stored user id
                // is applied.
                geAutoPickUserId.EditValue = null;
            }
        }

        /// <summary>
        /// Each setting is read in the same shape Save writes it: a combo index, a bool, a 0/1 int,
        /// an int from a spin editor, or a string. A code with no matching entry leaves its editor
        /// at the designer default.
        /// </summary>
        private void InitializeUi()
        {
            Web.Domain.Config config = GetConfig(ConfigCode.IN_CHECK_SCAN_CODE);
            // The stored number is used directly as the item index. For example, 1 selects the
            // second item, which is the forced-scan option, and 0 selects the first.
            if (config.IsNotNull()) { cbCheckScanCode.SelectedIndex = config.GetValue(0); }

            config = GetConfig(ConfigCode.IN_CHECK_UNQUALIFIED);
            if (config.IsNotNull()) { ceCheckUnqualified.SelectedIndex = config.GetValue(0); }

            config = GetConfig(ConfigCode.IN_ENTRY_RECOMMEND_LOCATION_SAME_AREA);
            if (config.IsNotNull()) { cbEntrySameArea.SelectedIndex = config.GetValue(0); }

            config = GetConfig(ConfigCode.OUT_WHOLE_PART_SPLIT);
            // This setting and a few others like it are stored as a bool rather than a 0/1 int,
            // and Save writes them back with SetValue(bool).
            if (config.IsNotNull()) { ceWholeZeroSplit.Checked = config.GetValue(false); }

            config = GetConfig(ConfigCode.OUT_WAVE_MAX_SALE_ORDER_COUNT);
            if (config.IsNotNull()) { seWaveSaleOrderCount.Value = config.GetValue(100); }

            config = GetConfig(ConfigCode.ALIHEALTH_URL);
            if (config.IsNotNull()) { txtAlihealthUrl.Text = config.GetValue(string.Empty); }

            config = GetConfig(ConfigCode.ALIHEALTH_APP_KEY);
            if (config.IsNotNull()) { txtAlihealthAppkey.Text = config.GetValue(string.Empty); }

            config = GetConfig(ConfigCode.ALIHEALTH_APP_SECRET);
            if (config.IsNotNull()) { txtAlihealthSecret.Text = config.GetValue(string.Empty); }

            config = GetConfig(ConfigCode.OUT_CHECK_SCAN_CODE);
            if (config.IsNotNull()) { ceOutCheckScanCode.SelectedIndex = config.GetValue(0); }

            config = GetConfig(ConfigCode.IN_CHECK_EXPIRED);
            if (config.IsNotNull()) { ceInCheckExpired.SelectedIndex = config.GetValue(0); }

            config = GetConfig(ConfigCode.IN_CHECK_BATCH_NO);
            if (config.IsNotNull()) { ceInCheckBatchNo.SelectedIndex = config.GetValue(0); }

            config = GetConfig(ConfigCode.IN_CHECK_PRODUCE_DATE);
            if (config.IsNotNull()) { ceInCheckProduceDate.SelectedIndex = config.GetValue(0); }

            config = GetConfig(ConfigCode.IN_RETURN_EDIT_DATE);
            if (config.IsNotNull()) { cbReturnEditDate.SelectedIndex = config.GetValue(0); }

            config = GetConfig(ConfigCode.OUT_CHECK_W_SET_AUTO_FILL_QTY);
            if (config.IsNotNull()) { ceOutCheckWSetAutoFillQty.Checked = config.GetValue(false); }

            config = GetConfig(ConfigCode.INV_DEFECT_SKIP_ERP_AUDITED);
            // Flag settings are stored as ints, and only the value 1 checks the box. For example,
            // a stored 0 or 2 both leave ceDefectErpAudit unchecked.
            if (config.IsNotNull()) { ceDefectErpAudit.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.INV_DESTRUCTION_SKIP_ERP_AUDITED);
            if (config.IsNotNull()) { ceDestructionErpAudit.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.INV_DESTRUCTION_SKIP_ERP_AUDITED);
            if (config.IsNotNull()) { ceDestructionErpAudit.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_PICK_ORDER_ASSIGN);
            if (config.IsNotNull()) { ceOrderPick.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_PICK_WHOLE_ASSIGN);
            if (config.IsNotNull()) { ceWholePick.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_PICK_PART_ASSIGN);
            if (config.IsNotNull()) { cePartPick.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_PICK_ORDER_ASSIGN_QTY);
            if (config.IsNotNull()) { seMaxPickQty.Value = config.GetValue(5); }

            config = GetConfig(ConfigCode.ALIHEALTH_UNACTIVE_REUPLOAD);
            if (config.IsNotNull()) { ceUnActiveReUpload.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.ALIHEALTH_CODE_LEVEL);
            if (config.IsNotNull()) { cbCodeLevel.SelectedIndex = config.GetValue(0); }

            config = GetConfig(ConfigCode.OUT_PICK_ORDER_AUTO_PRINT);
            if (config.IsNotNull()) { ceAutoPrintPickOrder.Checked = config.GetValue(false); }
            config = GetConfig(ConfigCode.INV_CHECK_AUTO_BOOKKEEP);
            if (config.IsNotNull()) { ceStockCheckAutoBookkeep.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.INV_STOP_SKIP_ERP_AUDITED);
            if (config.IsNotNull()) { ceStopErpAudit.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_AUTO_CREATE_SPLIT_ORDER);
            // Unlike the other flags, this one and the following stock-occupy flag pass 1 rather
            // than 0 to GetValue.
            if (config.IsNotNull()) { ceAutoCreateSplitOrder.Checked = config.GetValue(1) == 1; }

            config = GetConfig(ConfigCode.INV_SPLIT_ORDER_OCCUPY_STOCK);
            if (config.IsNotNull()) { ceSplitOrderOccupyStock.Checked = config.GetValue(1) == 1; }

            config = GetConfig(ConfigCode.SYSTEM_CLOSE_PAGE_TIPS);
            if (config.IsNotNull()) { ceClosePageTips.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.SYSTEM_CLOSE_BATCHNO_TIPS);
            if (config.IsNotNull()) { ceCloseBatchNoTips.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.IN_NEARLY_DATE_STOP);
            if (config.IsNotNull()) { ceNearyDayStopIn.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.IN_NEARLY_USE_DEFAULT);
            if (config.IsNotNull()) { ceNearyUseDefault.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.IN_NEARLY_DEFAULT_DAYS);
            // The spin editor's designer range is 180 to 1000 whole days, and 180 is also the
            // value passed to GetValue here.
            if (config.IsNotNull()) { seNearyDefaultDay.Value = config.GetValue(180); }

            config = GetConfig(ConfigCode.OUT_PICKORDER_AUTO_PICK);
            if (config.IsNotNull()) { ceAutoPick.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_PICKORDER_NONE_AUTO_PICK);
            if (config.IsNotNull()) { ceAutoPickNone.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_PICKORDER_WHOLE_AUTO_PICK);
            if (config.IsNotNull()) { ceAutoPickWhole.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_PICKORDER_PART_AUTO_PICK);
            if (config.IsNotNull()) { ceAutoPickPart.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_PICKORDER_WHOLE_PART_AUTO_PICK);
            if (config.IsNotNull()) { ceAutoPickWholePart.Checked = config.GetValue(0) == 1; }

            config = GetConfig(ConfigCode.OUT_PICKORDER_AUTO_PICK_USER_ID);
            // The stored user id is matched against the Id column of the user list bound earlier.
            // An empty string is assigned as is.
            if (config.IsNotNull()) { geAutoPickUserId.EditValue = config.GetValue(string.Empty); }

            config = GetConfig(ConfigCode.SYSTEM_MULTIPLE_REPORTS_PRINT);
            if (config.IsNotNull()) { ceMultipleReportsPrint.Checked = config.GetValue(false); }
        }

        /// <summary>
        /// Uses ordinal string equality and returns the first entry with that code, or null if
        /// there is none. If codes were duplicated, only the first entry would be read or written.
        /// </summary>
        private Web.Domain.Config GetConfig(string code)
        {
            return Configs.FirstOrDefault(x => x.Code == code);
        }

        /// <summary>
        /// Copies each editor's value into its Config object in place, then sends the whole list.
        /// Codes that were not in the query result are skipped, and their editor values are not
        /// sent. Runs as async void from the click handler, so the handler returns before the
        /// request completes.
        /// </summary>
        private async void Save()
        {
            Web.Domain.Config config = GetConfig(ConfigCode.IN_CHECK_SCAN_CODE);
            if (config.IsNotNull()) { config.SetValue(cbCheckScanCode.SelectedIndex); }

            config = GetConfig(ConfigCode.IN_CHECK_UNQUALIFIED);
            if (config.IsNotNull()) { config.SetValue(ceCheckUnqualified.SelectedIndex); }

            config = GetConfig(ConfigCode.OUT_WHOLE_PART_SPLIT);
            if (config.IsNotNull()) { config.SetValue(ceWholeZeroSplit.Checked); }

            config = GetConfig(ConfigCode.IN_ENTRY_RECOMMEND_LOCATION_SAME_AREA);
            if (config.IsNotNull()) { config.SetValue(cbEntrySameArea.SelectedIndex); }

            config = GetConfig(ConfigCode.OUT_WAVE_MAX_SALE_ORDER_COUNT);
            // IsFloatValue is false in the designer, so the spin value is whole, and
            // Convert.ToInt32 keeps it unchanged. For example, 100 is stored as 100.
            if (config.IsNotNull()) { config.SetValue(Convert.ToInt32(seWaveSaleOrderCount.Value)); }

            config = GetConfig(ConfigCode.ALIHEALTH_URL);
            if (config.IsNotNull()) { config.SetValue(txtAlihealthUrl.Text); }

            config = GetConfig(ConfigCode.ALIHEALTH_APP_KEY);
            if (config.IsNotNull()) { config.SetValue(txtAlihealthAppkey.Text); }

            config = GetConfig(ConfigCode.ALIHEALTH_APP_SECRET);
            if (config.IsNotNull()) { config.SetValue(txtAlihealthSecret.Text); }

            config = GetConfig(ConfigCode.OUT_CHECK_SCAN_CODE);
            if (config.IsNotNull()) { config.SetValue(ceOutCheckScanCode.SelectedIndex); }

            config = GetConfig(ConfigCode.IN_CHECK_EXPIRED);
            if (config.IsNotNull()) { config.SetValue(ceInCheckExpired.SelectedIndex); }

            config = GetConfig(ConfigCode.IN_CHECK_BATCH_NO);
            if (config.IsNotNull()) { config.SetValue(ceInCheckBatchNo.SelectedIndex); }

            config = GetConfig(ConfigCode.IN_CHECK_PRODUCE_DATE);
            if (config.IsNotNull()) { config.SetValue(ceInCheckProduceDate.SelectedIndex); }

            config = GetConfig(ConfigCode.IN_RETURN_EDIT_DATE);
            if (config.IsNotNull()) { config.SetValue(cbReturnEditDate.SelectedIndex); }

            config = GetConfig(ConfigCode.OUT_CHECK_W_SET_AUTO_FILL_QTY);
            if (config.IsNotNull()) { config.SetValue(ceOutCheckWSetAutoFillQty.Checked); }

            config = GetConfig(ConfigCode.INV_DEFECT_SKIP_ERP_AUDITED);
            // Checkbox flags go back as 1 or 0, which matches the == 1 test in InitializeUi.
            if (config.IsNotNull()) { config.SetValue(ceDefectErpAudit.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.INV_DESTRUCTION_SKIP_ERP_AUDITED);
            if (config.IsNotNull()) { config.SetValue(ceDestructionErpAudit.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_PICK_ORDER_ASSIGN);
            if (config.IsNotNull()) { config.SetValue(ceOrderPick.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_PICK_WHOLE_ASSIGN);
            if (config.IsNotNull()) { config.SetValue(ceWholePick.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_PICK_PART_ASSIGN);
            if (config.IsNotNull()) { config.SetValue(cePartPick.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_PICK_ORDER_ASSIGN_QTY);
            if (config.IsNotNull()) { config.SetValue(Convert.ToInt32(seMaxPickQty.Value)); }

            config = GetConfig(ConfigCode.ALIHEALTH_UNACTIVE_REUPLOAD);
            if (config.IsNotNull()) { config.SetValue(ceUnActiveReUpload.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.ALIHEALTH_CODE_LEVEL);
            if (config.IsNotNull()) { config.SetValue(cbCodeLevel.SelectedIndex); }

            config = GetConfig(ConfigCode.OUT_PICK_ORDER_AUTO_PRINT);
            if (config.IsNotNull()) { config.SetValue(ceAutoPrintPickOrder.Checked); }
            config = GetConfig(ConfigCode.INV_CHECK_AUTO_BOOKKEEP);
            if (config.IsNotNull()) { config.SetValue(ceStockCheckAutoBookkeep.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.INV_STOP_SKIP_ERP_AUDITED);
            if (config.IsNotNull()) { config.SetValue(ceStopErpAudit.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_AUTO_CREATE_SPLIT_ORDER);
            if (config.IsNotNull()) { config.SetValue(ceAutoCreateSplitOrder.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.INV_SPLIT_ORDER_OCCUPY_STOCK);
            if (config.IsNotNull()) { config.SetValue(ceSplitOrderOccupyStock.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.SYSTEM_CLOSE_PAGE_TIPS);
            if (config.IsNotNull()) { config.SetValue(ceClosePageTips.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.SYSTEM_CLOSE_BATCHNO_TIPS);
            if (config.IsNotNull()) { config.SetValue(ceCloseBatchNoTips.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.IN_NEARLY_DATE_STOP);
            if (config.IsNotNull()) { config.SetValue(ceNearyDayStopIn.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.IN_NEARLY_USE_DEFAULT);
            if (config.IsNotNull()) { config.SetValue(ceNearyUseDefault.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.IN_NEARLY_DEFAULT_DAYS);
            if (config.IsNotNull()) { config.SetValue(Convert.ToInt32(seNearyDefaultDay.Value)); }

            config = GetConfig(ConfigCode.OUT_PICKORDER_AUTO_PICK);
            if (config.IsNotNull()) { config.SetValue(ceAutoPick.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_PICKORDER_NONE_AUTO_PICK);
            if (config.IsNotNull()) { config.SetValue(ceAutoPickNone.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_PICKORDER_WHOLE_AUTO_PICK);
            if (config.IsNotNull()) { config.SetValue(ceAutoPickWhole.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_PICKORDER_PART_AUTO_PICK);
            if (config.IsNotNull()) { config.SetValue(ceAutoPickPart.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_PICKORDER_WHOLE_PART_AUTO_PICK);
            if (config.IsNotNull()) { config.SetValue(ceAutoPickWholePart.Checked ? 1 : 0); }

            config = GetConfig(ConfigCode.OUT_PICKORDER_AUTO_PICK_USER_ID);
            // The as cast gives null when the lookup was cleared or holds a non-string value, so a
            // cleared picker stores null.
            if (config.IsNotNull()) { config.SetValue(geAutoPickUserId.EditValue as string); }

            config = GetConfig(ConfigCode.SYSTEM_MULTIPLE_REPORTS_PRINT);
            if (config.IsNotNull()) { config.SetValue(ceMultipleReportsPrint.Checked); }

            // 保存到服务器
            await SaveConfigAsync();
        }

        /// <summary>
        /// Posts the entire Configs list, including unchanged entries, in one request. Success or
        /// the server's message is shown as an alert attached to the parent form.
        /// </summary>
        private async System.Threading.Tasks.Task SaveConfigAsync()
        {
            IWebClient client = this.GetService<IWebClient>();

            ConfigSaveRequest request = new ConfigSaveRequest();
            // Passes the same list instance that Save just updated.
            request.Configs = Configs;

            WebResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                // The alert closes on its own after the 1000 ms AutoFormDelay set in the designer.
                alertControl.ShowSuccess(ParentForm, "提示", "保存成功");
            }
            else
            {
                // Shows the server's Msg text. The edited values stay in Configs, so a later save
                // resends them.
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order, and each failure stops the save with a warning. These
        /// checks apply only when auto-pick is enabled. With auto-pick off, the four pick-type
        /// boxes and the user id are saved as they are, even if they are empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ceAutoPick.Checked && string.IsNullOrEmpty(geAutoPickUserId.EditValue as string))
            {
                // Caught first: auto-pick is on but the lookup is null or empty. For example,
                // auto-pick on with no user chosen stops here, even if pick types are ticked.
                XtraMessageBox.Show(this, "开启自动拣货后请选择自动拣货人！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (ceAutoPick.Checked && !ceAutoPickNone.Checked && !ceAutoPickWhole.Checked && !ceAutoPickWholePart.Checked && !ceAutoPickPart.Checked)
            {
                // Reached only once a user is chosen. It rejects auto-pick when none of the four
                // pick-type boxes is ticked.
                XtraMessageBox.Show(this, "开启自动拣货后请至少选择一种拣货类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Only OK on the confirmation starts Save. Cancel leaves Configs untouched.
                if (XtraMessageBox.Show(this, "确认要保存配置吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Save();
                }
            }
        }

        /// <summary>
        /// Only the Delete button added in the designer is handled. The combo button keeps its
        /// normal popup behaviour.
        /// </summary>
        private void geAutoPickUserId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Setting null shows the lookup's NullText prompt and makes the next save store a
                // null user id. It also makes the first check in btnSave_Click fail while
                // auto-pick is on.
                geAutoPickUserId.EditValue = null;
            }
        }
    }
}
