/*
 * Runs the goods-inspection screen: it turns a receipt and its lines into an inspection bill with
 * editable inspection rows, validates them, and posts them to the server as one create request.
 * Data enters either from the constructors through OnLoad or from the receipt picker in
 * btrRef_Click, which fill bsBill with a Check and bsItems with CheckItem rows built by Convert.
 * Grid edits flow through gvItems_ValidatingEditor and gvItems_CellValueChanged, which keep
 * CheckQty, Qty, SampleQty, PCS and LCL consistent on each row. Row splitting, merging on delete,
 * boxing and code scanning reshape the rows, and SaveAndNew runs CheckItems, CheckBoxCode and
 * CheckScanCode before AddAsync. Server configuration values read in OnLoad decide which fields
 * are required, whether near-expiry stock is refused and whether the batch popup is used at all.
 */
using Elrenex.Text;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Models;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Client.Utils;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Windows.Forms;
using Elrenex.Wms.Client.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Views
{
    public partial class CheckView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// True when the server setting turns batch hints off; OnLoad then detaches the batch
        /// popup, and FocusedRowChanged and ripeBatch_KeyUp skip their batch work.
        /// </summary>
        private bool closeTips = false;

        /// <summary>
        /// When true, both save-time and cell-time expiry checks refuse lines whose expiry date
        /// falls within the near-expiry window.
        /// </summary>
        private bool nearyExpireStopIn = false;

        /// <summary>
        /// Only consulted when nearyExpireStopIn is set and a line has no NearlyExpireDays of its
        /// own; it then decides whether nearyExpireDefaultDays applies at all.
        /// </summary>
        private bool nearyExpireUseDefaultDay = false;

        /// <summary>
        /// Holds 180 until OnLoad finishes reading the server value, and
        /// GetNearyExpireDefaultDaysConfigAsync also falls back to 180, so the window is 180 days
        /// whenever the setting is missing or unparsable.
        /// </summary>
        private int nearyExpireDefaultDays = 180;

        /// <summary>
        /// These must equal the FieldName values of the grid columns, because IsValidColumn and
        /// HandleCellValueChanged dispatch on column.FieldName by string comparison.
        /// </summary>
        private const string COLUMN_CHECK_QTY = "CheckQty";
        private const string COLUMN_QTY = "Qty";
        private const string COLUMN_PRODUCE_DATE = "ProduceDate";
        private const string COLUMN_EXPIRE_DATE = "ExpireDate";

        /// <summary>
        /// Builds only the designer controls; Check and Receipt stay null, so OnLoad leaves the
        /// designer's type-based bill source in place and loads no lines.
        /// </summary>
        public CheckView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the bill so that OnLoad can bind it; nothing is shown until the control loads.
        /// </summary>
        public CheckView(Check check) : this()
        {
            Check = check;
        }


        /// <summary>
        /// Stores the receipt so that OnLoad can build a fresh bill from it and fetch its lines
        /// from the server.
        /// </summary>
        public CheckView(Receipt receipt) : this()
        {
            Receipt = receipt;
        }

        /// <summary>
        /// Holds the batch editor text captured by ripeBatch_CloseUp when the popup is cancelled,
        /// so that ripeBatch_Closed can write the same text back to the row.
        /// </summary>
        private string EditValue
        {
            get; set;
        }

        /// <summary>
        /// Its BillType decides whether batch and date columns are editable (Show) and whether the
        /// sample helpers get true as their last argument (BillType == 1); the receipt picker
        /// replaces it.
        /// </summary>
        public Receipt Receipt
        {
            get; set;
        }

        public Check Check
        {
            get; set;
        }

        /// <summary>
        /// A value of 0 makes the expiry date required in CheckItems and paints its header red; any
        /// other value leaves it optional. It stays 0 until OnLoad reads the server setting.
        /// </summary>
        public int CheckExpried
        {
            get; set;
        }

        /// <summary>
        /// Same rule as CheckExpried, applied to the production date column and check.
        /// </summary>
        public int CheckProduceDate
        {
            get; set;
        }

        /// <summary>
        /// Same rule as CheckExpried, applied to the batch number column and check.
        /// </summary>
        public int CheckBatchNo
        {
            get; set;
        }

        /// <summary>
        /// Runs as async void, so the grid may be shown and edited before all the configuration
        /// awaits complete; until then the fields keep their initial values (required dates, no
        /// near-expiry stop, 180 days).
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Initialize(Receipt) runs second, so when both a bill and a receipt are given the
            // receipt's freshly built bill replaces the bound Check.
            Initialize(Check);

            Initialize(Receipt);

            // Each setting is fetched in turn, one request after another; a failed or unparsable
            // response yields 0, which marks the field required.
            CheckExpried = await GetCheckExpiredConfigAsync();
            if(CheckExpried == 0)
            {
                gcExpireDate.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
                gcExpireDate.AppearanceHeader.Options.UseForeColor = true;
            }

            CheckProduceDate = await GetCheckProductDateConfigAsync();
            if (CheckProduceDate == 0)
            {
                gcProduceDate.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
                gcProduceDate.AppearanceHeader.Options.UseForeColor = true;
            }

            CheckBatchNo = await GetCheckBatchNoConfigAsync();
            if (CheckBatchNo == 0)
            {
                gcBatchNo.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
                gcBatchNo.AppearanceHeader.Options.UseForeColor = true;
            }

            closeTips = await GetCloseTipsConfigAsync();

            nearyExpireStopIn = await GetCheckNearyExpireConfigAsync();
            nearyExpireUseDefaultDay = await GetNearyExpireUseDefaultConfigAsync();
            nearyExpireDefaultDays = await GetNearyExpireDefaultDaysConfigAsync();

            // Without a popup control the batch editor becomes a plain text box, so none of the
            // popup events below fire.
            if (closeTips)
            {
                ripeBatch.PopupControl = null;
            }
        }

        /// <summary>
        /// Returns true only when the setting parses as the integer 1; a failed request or any
        /// other value gives false.
        /// </summary>
        private async Task<bool> GetCloseTipsConfigAsync()
        {
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.SYSTEM_CLOSE_BATCHNO_TIPS;
            var response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data.Value, out int value))
                {
                    return value == 1;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only for the value 1; a failed request, a missing Data or unparsable text
        /// gives false.
        /// </summary>
        private async Task<bool> GetNearyExpireUseDefaultConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_NEARLY_USE_DEFAULT;
            var response = await client.ExecuteAsync(request);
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
        /// A failed request or unparsable text gives 180, the same default the field starts with.
        /// </summary>
        private async Task<int> GetNearyExpireDefaultDaysConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_NEARLY_DEFAULT_DAYS;
            var response = await client.ExecuteAsync(request);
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
        /// Binds the given bill when IsNull reports it present and always loads the conclusion
        /// lookup, whose entries map the display names to the stored values 0 and 1.
        /// </summary>
        private void Initialize(Check check)
        {
            if (!check.IsNull())
            {
                bsBill.DataSource = check;
            }

            // The lookup's ValueMember is Value and DisplayMember is Name (set in the designer),
            // so the Conclusion column stores 0 or 1 while the grid shows the name.
            rigeConclusion.DataSource = new List<NameCodeValue>()
            {
                new NameCodeValue{
                    Name = "合格",
                    Code = "HG",
                    Value = 0
                },
                new NameCodeValue{
                    Name = "不合格",
                    Code = "BHG",
                    Value = 1
                }
            };
        }

        /// <summary>
        /// Does nothing without a receipt; otherwise builds the bill synchronously and starts the
        /// line fetch, which completes later without being awaited.
        /// </summary>
        private void Initialize(Receipt receipt)
        {
            if (receipt.IsNull())
            {
                return;
            }
            Show(receipt);
            LoadItems(receipt);
        }

        /// <summary>
        /// Opens the inspection history list as a separate document through the document service.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            this.GetService<IDocumentService>().CreateDocument<ChecksView>("质检记录");
        }

        /// <summary>
        /// Only forwards to AddAsync; the success or error alert is raised there.
        /// </summary>
        private async Task<bool> SaveAsync(Check check)
        {
            return await AddAsync(check);
        }

        /// <summary>
        /// Runs in a fixed order: form validation, checker id, line rules, box rules, the scan
        /// requirement, then the save; the first failure shows an alert and stops without sending
        /// anything.
        /// </summary>
        private async Task SaveAndNew()
        {
            if (dxValidationProvider.Validate()
                && bsBill.DataSource is Check check
                && bsItems.DataSource is IList<CheckItem> items)
            {
                // A bill built by Show already carries the current user's id; this covers bills
                // bound directly from a Check without one.
                if (string.IsNullOrEmpty(check.CheckId1))
                {
                    check.CheckId1 = Application<WmsAppliction>.Current?.User?.Id;
                }
                if (string.IsNullOrEmpty(check.CheckId1))
                {
                    alertControl.ShowError(this.ParentForm, "提示", "验收人不能为空，请重新打开客户端！");
                    return;
                }
                //检查明细
                if (!CheckItems(items, out string errorText))
                {
                    alertControl.ShowError(this.ParentForm, "提示", errorText);
                    return;
                }
                // Box rules are checked only after every line passes its own checks, so a line
                // error is reported first.
                if (!CheckBoxCode(items, out errorText))
                {
                    alertControl.ShowError(this.ParentForm, "提示", errorText);
                    return;
                }
                //检查是否需要扫码
                int configValue = await GetCheckConfigAsync();
                // A configuration value of 1 enforces scanning before save; with 0 scanning is not
                // blocking here.
                if (configValue == 1 && !CheckScanCode(items))
                {
                    alertControl.ShowError(this.ParentForm, "提示", "请先扫码！");
                    return;
                }

                // The grid list is attached to the bill only now, so AddAsync sends exactly the
                // rows that passed validation.
                check.Items = items;
                SplashScreenManager.ShowForm(typeof(Forms.WaitForm));
                SplashScreenManager.Default.SetWaitFormDescription("正在验收中，请稍后...");
                // The wait form stays open for the whole server call and is closed below whether
                // or not the save succeeded.
                var result = await SaveAsync(check);
                if (result)
                {
                    //清空明细
                    bsBill.DataSource = new Check()
                    {
                        CheckId1 = Application<WmsAppliction>.Current.User?.Id,
                        CheckName1 = Application<WmsAppliction>.Current.User.Name
                    };
                    // After a successful save the grid is emptied and the bill replaced with a new
                    // one for the current user, ready for the next receipt.
                    bsItems.Clear();
                    // Show may have locked the batch and date columns for a receipt whose BillType
                    // is not 0; they are unlocked again for the next bill.
                    gcBatchNo.OptionsColumn.AllowEdit = true;
                    gcProduceDate.OptionsColumn.AllowEdit = true;
                    gcExpireDate.OptionsColumn.AllowEdit = true;

                }
                SplashScreenManager.CloseForm(false);
                // ShowWareScan is called only when the save succeeded and the scan setting was 0.
                if (result && configValue == 0)
                {
                    ShowWareScan(items);
                }
            }
        }

        /// <summary>
        /// Applies only to rows with a box code. Each box must hold at least two rows, all of the
        /// same ware, and no two of its rows may share the same owner, ware, batch, production
        /// date, expiry date and sterilization batch. Rows without a box code always pass.
        /// </summary>
        private bool CheckBoxCode(IList<CheckItem> items, out string errorText)
        {
            errorText = string.Empty;
            var boxCodes = items.Where(x => !string.IsNullOrEmpty(x.BoxCode)).Select(x => x.BoxCode).Distinct();
            if (boxCodes.Count() > 0)
            {
                foreach (var boxCode in boxCodes)
                {
                    CheckItem[] checkItems = items.Where(x => x.BoxCode == boxCode).ToArray();
                    // A box code on a single row is refused, so boxing always joins at least two
                    // rows.
                    if (!(checkItems.Length > 1))
                    {
                        errorText = $"拼箱码【{boxCode}】记录条数必须大于1";
                        return false;
                    }
                    if (!(checkItems.Select(x => x.WareId).Distinct().Count() == 1))
                    {
                        errorText = $"拼箱码【{boxCode}】请选择相同品种";
                        return false;
                    }
                    // Grouping on the six fields and comparing the group count with the row count
                    // fails as soon as two rows in the box are identical on all of them; for
                    // example three rows forming two groups fail.
                    var groups = checkItems.GroupBy(x => new { x.OwnerId, x.WareId, x.BatchNo, x.ProduceDate, x.ExpireDate, x.SterilizationBatchNo });
                    if (!(groups.Count() == checkItems.Length))
                    {
                        errorText = $"拼箱码【{boxCode}】品种批号、效期一致";
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A row that needs scanning (IsScan) must have at least one code itself unless it is
        /// boxed; for a boxed row it is enough that the box's rows together hold at least one code.
        /// Rows not needing scanning never block.
        /// </summary>
        private bool CheckScanCode(IList<CheckItem> items)
        {
            // This branch runs when at least one row has no box code: unboxed rows are checked one
            // by one, then each box is checked as a whole.
            if (items.Count(x => string.IsNullOrEmpty(x.BoxCode)) > 0)
            {
                var allNoBoxCodeItems = items.Where(x => string.IsNullOrEmpty(x.BoxCode));
                // For example an unboxed row with IsScan true and zero codes fails the check at
                // once.
                if (allNoBoxCodeItems.Any(x => x.IsScan && !(x.Codes.Count > 0)))
                {
                    return false;
                }
                // A box passes when none of its rows needs scanning, or when the code counts of
                // its rows sum to more than zero; one scanned row covers the whole box.
                var boxCodes = items.Where(x => !string.IsNullOrEmpty(x.BoxCode)).Select(x => x.BoxCode).Distinct();
                foreach (var boxCode in boxCodes)
                {
                    var subItems = items.Where(x => x.BoxCode == boxCode);
                    if (subItems.Any(x => x.IsScan))
                    {
                        if (!(subItems.Sum(x => x.Codes.Count) > 0))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                //检查需要扫码的是否已经扫码
                if (items.GroupBy(x => x.BoxCode).Any(g => g.Any(x => x.IsScan) && !(g.Sum(x => x.Codes.Count) > 0)))
                {
                    // Reached when every row has a box code; grouping by box code applies the same
                    // per-box rule as above.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the raw integer setting that SaveAndNew compares with 1 and 0; a failed request
        /// or unparsable text gives 0.
        /// </summary>
        private async Task<int> GetCheckConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_CHECK_SCAN_CODE;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                if (int.TryParse(response.Data.Value, out int value))
                {
                    return value;
                }
            }
            return 0;
        }

        /// <summary>
        /// The value decides whether the expiry date is required; failure gives 0, which means
        /// required.
        /// </summary>
        private async Task<int> GetCheckExpiredConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_CHECK_EXPIRED;
            var response = await client.ExecuteAsync(request);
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
        /// Failure gives 0, which makes the production date required.
        /// </summary>
        private async Task<int> GetCheckProductDateConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_CHECK_PRODUCE_DATE;
            var response = await client.ExecuteAsync(request);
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
        /// Failure gives 0, which makes the batch number required.
        /// </summary>
        private async Task<int> GetCheckBatchNoConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_CHECK_BATCH_NO;
            var response = await client.ExecuteAsync(request);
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
        /// True only when the setting parses as 1; it turns on the near-expiry refusal in both
        /// validators.
        /// </summary>
        private async Task<bool> GetCheckNearyExpireConfigAsync()
        {
            var client = this.GetService<IWebClient>();
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = ConfigCode.IN_NEARLY_DATE_STOP;
            var response = await client.ExecuteAsync(request);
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
        /// Checks every line in order and stops at the first failure, returning a message that
        /// starts with the ware name; an empty list fails before any line is checked.
        /// </summary>
        private bool CheckItems(IList<CheckItem> models, out string errorText)
        {
            errorText = null;
            if (!(models.Count > 0))
            {
                errorText = "明细项不能为空";
                return false;
            }
            foreach (var item in models)
            {
                // Quantity rules: qualified may not exceed inspected, sampled may not exceed
                // inspected, and inspected must be positive.
                if (item.CheckQty < item.Qty)
                {
                    errorText = $"{item.WareName}验收数量不能小于合格数量";
                    return false;
                }
                if (item.SampleQty > item.CheckQty)
                {
                    errorText = $"{item.WareName}抽样数量不能大于验收数量";
                    return false;
                }
                if (item.CheckQty <= 0)
                {
                    errorText = $"{item.WareName}验收数量必须大于0";
                    return false;
                }
                // Whole packages plus loose units must rebuild the qualified quantity; with
                // PackageQty 10, PCS 2 and LCL 5 the sum is 25, so Qty must be 25. Unlike
                // CalcPcsAndLclQty, PackageQty is used as it is here, with no substitution of 1
                // for zero.
                if (item.PCS * item.PackageQty + item.LCL != item.Qty)
                {
                    errorText = $"{item.WareName}整件数量和零散数量之和必须等于验收合格数量";
                    return false;
                }
                // The three required-field checks depend on the configuration values read in
                // OnLoad, where 0 means required.
                if (CheckBatchNo == 0 && string.IsNullOrEmpty(item.BatchNo))
                {
                    errorText = $"{item.WareName}批号不能为空";
                    return false;
                }
                if (CheckProduceDate == 0 && string.IsNullOrEmpty(item.ProduceDate))
                {
                    errorText = $"{item.WareName}生产日期不能为空";
                    return false;
                }
                if (CheckExpried == 0 && string.IsNullOrEmpty(item.ExpireDate))
                {
                    errorText = $"{item.WareName}有效期不能为空";
                    return false;
                }
                // An empty date text leaves the value at default(DateTime), which the comparisons
                // below treat as "not given" and skip.
                DateTime produceDate = default;
                if (!string.IsNullOrEmpty(item.ProduceDate) && !item.ProduceDate.TryParse(out produceDate))
                {
                    errorText = $"{item.WareName}生产日期格式不正确";
                    return false;
                }
                DateTime expireDate = default;
                if (!string.IsNullOrEmpty(item.ExpireDate) && !item.ExpireDate.TryParse(out expireDate))
                {
                    errorText = $"{item.WareName}有效期格式不正确";
                    return false;
                }
                // The ordering check runs only when both dates parsed; equal dates fail as well.
                if (produceDate != default(DateTime) && expireDate != default(DateTime) && expireDate <= produceDate)
                {
                    errorText = $"{item.WareName}有效期必须大于生产日期";
                    return false;
                }
                if (item.ExpireMonth.HasValue && produceDate != default(DateTime) && expireDate != default(DateTime))
                {
                    // Counts calendar months only, ignoring days: a production date in month 3 of
                    // year Y and an expiry in month 2 of year Y+2 give 24 + 2 - 3 = 23.
                    var m = expireDate.Year * 12 + expireDate.Month - produceDate.Year * 12 - produceDate.Month;
                    // The shelf life may differ by one month either way; with ExpireMonth 24,
                    // values 23 to 25 pass and 22 fails.
                    if (m < item.ExpireMonth - 1 || m > item.ExpireMonth + 1)
                    {
                        errorText = $"{item.WareName}有效期月数为{item.ExpireMonth}，当前为{m}个月";
                        return false;
                    }
                }
                // Runs only with the stop setting on and a parsed expiry date; a line's own
                // NearlyExpireDays takes precedence over the default window.
                if (nearyExpireStopIn && expireDate != default)
                {
                    if (item.NearlyExpireDays.HasValue)
                    {
                        // Uses fractional days from the current time, so with a 180-day window an
                        // expiry 180.5 days away passes and one exactly 180 days away fails.
                        var total = (expireDate - DateTime.Now).TotalDays;
                        if (total <= item.NearlyExpireDays.Value)
                        {
                            errorText = $"{item.WareName}" + $"有效期小于近效天数" + item.NearlyExpireDays.Value;
                            return false;
                        }
                    }
                    else if (nearyExpireUseDefaultDay)
                    {
                        // Applies only to lines with no NearlyExpireDays and only when the
                        // default-window setting is on.
                        if ((expireDate - DateTime.Now).TotalDays <= nearyExpireDefaultDays)
                        {
                            errorText = $"{item.WareName}有效期小于默认近效天数" + nearyExpireDefaultDays;
                            return false;
                        }
                    }
                }

                // The five inspection results must all be filled; the default buttons fill them in
                // one step.
                if (string.IsNullOrEmpty(item.Appearance))
                {
                    errorText = $"{item.WareName}产品外观不能为空";
                    return false;
                }
                if (string.IsNullOrEmpty(item.Package))
                {
                    errorText = $"{item.WareName}抽样包装不能为空";
                    return false;
                }
                if (string.IsNullOrEmpty(item.Label))
                {
                    errorText = $"{item.WareName}抽样标签不能为空";
                    return false;
                }
                if (string.IsNullOrEmpty(item.Instruction))
                {
                    errorText = $"{item.WareName}产品说明书不能为空";
                    return false;
                }
                if (string.IsNullOrEmpty(item.InspectionReport))
                {
                    errorText = $"{item.WareName}检验报告不能为空";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the bill fields and items into a create request, shows a success or error alert
        /// from the response, and returns whether the server accepted it.
        /// </summary>
        private async Task<bool> AddAsync(Check check)
        {
            var client = this.GetService<IWebClient>();
            // CheckTime1 is taken from the bill as it stands; no time is set in this method.
            var request = new CreateCheckRequest
            {
                Code = check.Code,
                IsCross = check.IsCross,
                SourceId = check.SourceId,
                CheckId1 = check.CheckId1,
                CheckTime1 = check.CheckTime1,
                BillDate = check.BillDate,
                Remark = check.Remark,
                Items = check.Items
            };
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", "验收成功");
            }
            else
            {
                alertControl.ShowError(this.ParentForm, "提示", response.Msg);
            }
            // The caller uses this result to decide whether to clear the form.
            return response.IsSuccess();
        }

        /// <summary>
        /// Async void so it can await SaveAndNew from the button's click event.
        /// </summary>
        private async void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            await SaveAndNew();
        }

        /// <summary>
        /// Uses the lines the user picked in the dialog instead of fetching all receipt lines as
        /// Initialize does.
        /// </summary>
        private void btrRef_Click(object sender, EventArgs e)
        {
            var view = new frmReceipts()
            {
            };
            if (view.ShowDialog(this) == DialogResult.OK)
            {
                // Replaced before Show and ShowItems, so later sample calculations use the newly
                // chosen receipt's BillType.
                Receipt = view.Selected;
                Show(view.Selected);
                ShowItems(view.Selected, view.SelectedItems);
            }
        }

        /// <summary>
        /// Lists, once per ware name, rows that need scanning and have no codes of their own; box
        /// membership is not taken into account here, unlike CheckScanCode.
        /// </summary>
        private void ShowWareScan(IList<CheckItem> items)
        {
            List<string> wareNames = items.Where(x => x.IsScan && !(x.Codes.Count > 0)).Select(x => x.WareName).Distinct().ToList();
            if (!wareNames.IsNullOrEmpty())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, $"以下商品需要扫码：{Environment.NewLine}{string.Join(Environment.NewLine, wareNames)}", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Replaces the whole grid list, so any rows already being edited are discarded.
        /// </summary>
        private void ShowItems(Receipt receipt, IList<ReceiptItem> items)
        {
            //转换明细项
            bsItems.DataSource = Convert(receipt, items);
        }

        /// <summary>
        /// Builds a new bill for the current user from the receipt's cross flag, id and remark, so
        /// the receipt's own code is not carried over and the code box shows its null prompt.
        /// </summary>
        private void Show(Receipt receipt)
        {
            Check bill = new Check();
            bill.IsCross = receipt.IsCross;
            bill.CheckId1 = Application<WmsAppliction>.Current.User?.Id;
            bill.CheckName1 = Application<WmsAppliction>.Current.User?.Name;
            bill.SourceId = receipt.Id;
            bill.Remark = receipt.Remark;
            bsBill.DataSource = bill;
            // Batch and date columns are editable only for receipts with BillType 0; for other
            // types they keep the values copied from the receipt lines.
            gcBatchNo.OptionsColumn.AllowEdit = receipt.BillType == 0;
            gcProduceDate.OptionsColumn.AllowEdit = receipt.BillType == 0;
            gcExpireDate.OptionsColumn.AllowEdit = receipt.BillType == 0;
        }

        /// <summary>
        /// Async void and not awaited by Initialize; on a failed response the grid is left as it
        /// was.
        /// </summary>
        private async void LoadItems(Receipt receipt)
        {
            var client = this.GetService<IWebClient>();
            QueryReceiptItemRequest request = new QueryReceiptItemRequest();
            request.Id = receipt.Id;
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                ShowItems(receipt, response.Data);
            }
        }

        //拆分行
        private void btnSplit_Click(object sender, EventArgs e)
        {
            Split();
        }

        //拆分行
        private void Split()
        {
            // Splitting works on the focused row, not on the checkbox selection.
            if (gvItems.GetFocusedRow() is CheckItem item)
            {
                frmSplitRow frm = new frmSplitRow();
                frm.Qty = item.CheckQty;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // Passes the focused row handle so the new row is inserted directly below the
                    // one being split.
                    SplitRow(item, frm.SplitQty, gvItems.FocusedRowHandle);
                }
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要拆分的明细行！");
            }
        }

        /// <summary>
        /// Moves qty units from the row into a new row inserted just below it. For example,
        /// splitting 10 from a row with CheckQty 30 leaves 20 on the original and 10 on the new
        /// row, each with Qty reset to its CheckQty and samples and package counts recomputed.
        /// </summary>
        private void SplitRow(CheckItem item, decimal qty, int rowIndex)
        {
            CheckItem newItem = new CheckItem();
            newItem.SourceId = item.SourceId;
            newItem.OwnerId = item.OwnerId;
            newItem.SourceItemId = item.SourceItemId;
            newItem.ApprovalNumber = item.ApprovalNumber;
            newItem.BatchNo = item.BatchNo;
            newItem.Dosageform = item.Dosageform;
            newItem.CheckQty = qty;
            newItem.DoubleCheck = item.DoubleCheck;
            newItem.Qty = qty;
            newItem.ExpireDate = item.ExpireDate;
            newItem.Manufacturer = item.Manufacturer;
            newItem.PackageQty = item.PackageQty;
            newItem.PackageUnit = item.PackageUnit;
            newItem.ProduceDate = item.ProduceDate;
            newItem.SourceItemId = item.SourceItemId;
            newItem.ProduceDateFormat = item.ProduceDateFormat;
            newItem.ExpireDateFormat = item.ExpireDateFormat;
            newItem.ExpireMonth = item.ExpireMonth;
            newItem.NearlyExpireDays = item.NearlyExpireDays;
            newItem.UnitId = item.UnitId;
            newItem.UnitName = item.UnitName;
            newItem.WareClass = item.WareClass;
            newItem.WareCode = item.WareCode;
            newItem.WareId = item.WareId;
            newItem.WareName = item.WareName;
            newItem.WareSpec = item.WareSpec;
            newItem.IsScan = item.IsScan;
            newItem.IsCold = item.IsCold;
            newItem.IsGift = item.IsGift;
            // Points the new row at the root of the split chain: splitting an already split row
            // links to that row's root rather than to the split row, so DeleteRow can merge any
            // split back into one row.
            newItem.Associated = item.Associated ?? item.Id;
            // The box flag is true only when the current receipt has BillType 1; without a receipt
            // it is false.
            newItem.SampleQty = SampleUtils.CalcSampleQty(newItem.Qty, item.PackageQty, Receipt?.BillType == 1);
            newItem.LicenceHolder = item.LicenceHolder;
            newItem.Provenance = item.Provenance;
            var tuple1 = CalcPcsAndLclQty(qty, item.PackageQty);
            newItem.PCS = tuple1.Item1;
            newItem.LCL = tuple1.Item2;

            // The original row's qualified quantity is reset to its remaining inspected quantity,
            // discarding any lower qualified value entered before.
            item.CheckQty = item.CheckQty - qty;
            item.Qty = item.CheckQty;
            item.SampleQty = SampleUtils.CalcSampleQty(item.Qty, item.PackageQty, Receipt?.BillType == 1);
            var tuple2 = CalcPcsAndLclQty(item.Qty, item.PackageQty);
            item.PCS = tuple2.Item1;
            item.LCL = tuple2.Item2;

            // Inserting through the binding source refreshes the grid; the new row has no box code
            // and no scanned codes.
            bsItems.Insert(rowIndex + 1, newItem);
        }

        /// <summary>
        /// Splits qty into whole packages and loose units; a non-positive package size is treated
        /// as 1.
        /// </summary>
        private Tuple<decimal, decimal> CalcPcsAndLclQty(decimal qty, decimal packageQty)
        {
            packageQty = packageQty <= 0 ? 1 : packageQty;
            // Ceiling minus one when there is a remainder equals the whole-package count: qty 25
            // with package 10 gives 3 - 1 = 2, and qty 20 gives 2 - 0 = 2.
            var pcs = Math.Ceiling(qty / packageQty) - (qty % packageQty > 0 ? 1 : 0);
            // The remainder after whole packages: 25 - 2 × 10 = 5 loose units; with package 1 and
            // qty 2.5 the result is 2 packages and 0.5 loose.
            var lcl = qty - pcs * packageQty;
            return new Tuple<decimal, decimal>(pcs, lcl);
        }

        /// <summary>
        /// Maps each receipt line to a new inspection row whose quantities start at the line's
        /// still-uninspected amount, Qty minus CheckQty; a line with Qty 50 of which 20 were
        /// already inspected yields CheckQty and Qty of 30.
        /// </summary>
        private IList<CheckItem> Convert(Receipt receipt, IList<ReceiptItem> items)
        {
            List<CheckItem> models = new List<CheckItem>();
            items.ForEach(x =>
            {
                // Each row gets a fresh Guid as Id, which split rows use through Associated; PCS
                // and LCL are copied from the receipt line rather than recomputed from the new
                // quantity.
                models.Add(new CheckItem()
                {
                    Id = Guid.NewGuid().ToString(),
                    SourceId = x.BillId,
                    OwnerId = receipt.OwnerId,
                    SourceItemId = x.Id,
                    WareCode = x.WareCode,
                    WareName = x.WareName,
                    WareId = x.WareId,
                    ApprovalNumber = x.ApprovalNumber,
                    BatchNo = x.BatchNo,
                    DoubleCheck = x.DoubleCheck,
                    ProduceDate = x.ProduceDate,
                    ExpireDate = x.ExpireDate,
                    PackageQty = x.PackageQty,
                    PackageUnit = x.PackageUnit,
                    Dosageform = x.Dosageform,
                    Storage = x.Storage,
                    WareSpec = x.WareSpec,
                    Manufacturer = x.Manufacturer,
                    UnitName = x.UnitName,
                    ProduceDateFormat = x.ProduceDateFormat,
                    ExpireDateFormat = x.ExpireDateFormat,
                    ExpireMonth = x.ExpireMonth,
                    NearlyExpireDays = x.NearlyExpireDays,
                    PCS = x.PCS,
                    LCL = x.LCL,
                    UnitId = x.UnitId,
                    IsScan = x.IsScan,
                    IsCold = x.IsCold,
                    WareTraceCode = x.WareTraceCode,
                    WareClass = x.WareClass,
                    CheckQty = x.Qty - x.CheckQty,
                    Qty = x.Qty - x.CheckQty,
                    SampleQty = SampleUtils.CalcSampleQty(x.Qty - x.CheckQty, x.PackageQty, receipt.BillType == 1),
                    LicenceHolder = x.LicenceHolder,
                    Provenance = x.Provenance
                });
            });
            return models;
        }

        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }

        /// <summary>
        /// Checks one editor value against the focused row, for the qualified quantity, production
        /// date and expiry date columns only; every other column, and the case of no focused row,
        /// passes.
        /// </summary>
        private bool IsValidColumn(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, object value, out string errorText)
        {
            errorText = null;
            if (view.GetFocusedRow() is not CheckItem model)
            {
                return true;
            }
            switch (column.FieldName)
            {
                case COLUMN_QTY://合格数量
                    return IsValidColumn4Qty(model, value, out errorText);
                case COLUMN_PRODUCE_DATE://生产日期
                    if (string.IsNullOrEmpty(System.Convert.ToString(value)))
                    {
                        return true;
                    }
                    if (value.TryParse(out DateTime produceDate))
                    {
                        // Empty is allowed; a parsed production date must be strictly earlier than
                        // now, so a value at or after the current moment is refused.
                        if (produceDate >= DateTime.Now)
                        {
                            errorText = "生产日期不能大于当前日期";
                            return false;
                        }
                    }
                    else
                    {
                        errorText = "生产日期格式不正确";
                        return false;
                    }
                    return true;
                case COLUMN_EXPIRE_DATE://有效期
                    return IsValidColumn4ExpireDate(model, value, out errorText);
            }
            return true;
        }

        /// <summary>
        /// Accepts any text that parses as a decimal not greater than the row's inspected quantity;
        /// with CheckQty 30, 30 passes and 31 fails.
        /// </summary>
        private bool IsValidColumn4Qty(CheckItem model, object value, out string errorText)
        {
            errorText = null;
            if (decimal.TryParse(System.Convert.ToString(value), out decimal qty))
            {
                if (model.CheckQty < qty)
                {
                    errorText = "合格数量不能大于验收数量";
                    return false;
                }
                return true;
            }
            errorText = "录入的值不是有效的数字";
            return false;
        }

        /// <summary>
        /// Empty is allowed; otherwise the text must parse, and the ordering, shelf-life and
        /// near-expiry rules run only when the row's current production date also parses.
        /// </summary>
        private bool IsValidColumn4ExpireDate(CheckItem model, object value, out string errorText)
        {
            errorText = null;
            string expireDate = System.Convert.ToString(value);
            if (string.IsNullOrEmpty(expireDate))
            {
                return true;
            }
            if (expireDate.TryParse(out DateTime expire))
            {
                // With no parsable production date on the row, a well-formed expiry date is
                // accepted without further checks, including the near-expiry check.
                if (model.ProduceDate.TryParse(out DateTime produceDate))
                {
                    if (expire <= produceDate)
                    {
                        errorText = "有效期必须大于生产日期";
                        return false;
                    }
                    if (model.ExpireMonth.HasValue)
                    {
                        // Same calendar-month arithmetic and one-month tolerance as in CheckItems,
                        // so an edit accepted here is judged the same way at save time.
                        var m = expire.Year * 12 + expire.Month - produceDate.Year * 12 - produceDate.Month;
                        if (m < model.ExpireMonth - 1 || m > model.ExpireMonth + 1)
                        {
                            errorText = $"{model.WareName}有效期月数为{model.ExpireMonth}，当前为{m}个月";
                            return false;
                        }
                    }
                    if (nearyExpireStopIn)
                    {
                        if (model.NearlyExpireDays.HasValue)
                        {
                            var total = (expire - DateTime.Now).TotalDays;
                            if (total <= model.NearlyExpireDays.Value)
                            {
                                errorText = $"{model.WareName}" + $"有效期小于近效天数" + model.NearlyExpireDays.Value;
                                return false;
                            }
                        }
                        else if (nearyExpireUseDefaultDay)
                        {
                            if ((expire - DateTime.Now).TotalDays <= nearyExpireDefaultDays)
                            {
                                errorText = $"{model.WareName}有效期小于默认近效天数" + nearyExpireDefaultDays;
                                return false;
                            }
                        }
                    }
                }
            }
            else
            {
                errorText = "有效期格式不正确";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each move to another row starts a new batch fetch for that row's ware, unless batch
        /// hints are off.
        /// </summary>
        private void gvItems_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!closeTips && gvItems.GetFocusedRow() is CheckItem item)
            {
                FillBatch(item);
            }
        }

        /// <summary>
        /// Acts on the binding source's current row. A root row, one without Associated, is removed
        /// after confirmation, and its split rows may be removed too; a split row is merged back
        /// into its root before removal.
        /// </summary>
        private void DeleteRow()
        {
            if (bsItems.Current is CheckItem model && bsItems.DataSource is IList<CheckItem> models)
            {
                if (string.IsNullOrEmpty(model.Associated))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "确认要主记录删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The root is removed before its split rows are searched for, so the
                        // search runs over the remaining rows using the removed row's Id.
                        bsItems.RemoveCurrent();
                        var associates = models.Where(x => x.Associated == model.Id).ToList();
                        if (associates.Count() > 0)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "主记录存在拆分行，是否一并删除？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                foreach (var associate in associates)
                                {
                                    models.Remove(associate);
                                }
                                // The split rows are removed from the underlying list directly, so
                                // the bindings are reset to make the grid see the change.
                                bsItems.ResetBindings(false);
                            }
                        }
                    }
                }
                else
                {
                    // If the root has already been deleted, the split row is simply removed and
                    // its quantity is lost from the bill.
                    var associateModel = models.FirstOrDefault(x => x.Id == model.Associated);
                    if (!associateModel.IsNull())
                    {
                        // For example, a split of 10 merged back into a root of 20 gives 30; the
                        // sample is recomputed from CheckQty, while PCS and LCL come from Qty.
                        associateModel.CheckQty += model.CheckQty;
                        associateModel.Qty += model.Qty;
                        associateModel.SampleQty = SampleUtils.CalcSampleQty(associateModel.CheckQty, associateModel.PackageQty, Receipt?.BillType == 1);
                        var tuple = CalcPcsAndLclQty(associateModel.Qty, associateModel.PackageQty);
                        associateModel.PCS = tuple.Item1;
                        associateModel.LCL = tuple.Item2;
                    }
                    bsItems.RemoveCurrent();
                }
            }
        }

        /// <summary>
        /// Drives the batch popup from the keyboard while the row's batch editor has focus: other
        /// keys open the popup and refilter it, Up and Down move through the batches, Enter closes
        /// the popup to apply the focused batch, Escape is left to the editor.
        /// </summary>
        private void ripeBatch_KeyUp(object sender, KeyEventArgs e)
        {
            if (closeTips)
            {
                return;
            }
            // No batch is preselected while the inspector types; only a row the inspector picks
            // with Up or Down is applied on close.
            if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up && e.KeyCode != Keys.Enter)
            {
                gvBatch.FocusedRowHandle = -1;
            }
            if (sender is DevExpress.XtraEditors.PopupContainerEdit popupEdit)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    return;
                }

                // Enter with the popup closed is left alone, so gvItems_KeyDown can move to the
                // next cell.
                if (!popupEdit.IsPopupOpen && e.KeyCode == Keys.Enter)
                {
                    return;
                }

                if (!popupEdit.IsPopupOpen)
                {
                    popupEdit.ShowPopup();
                    popupEdit.Focus();
                }
                // Closing here raises ripeBatch_Closed, which copies the focused batch, if any,
                // into the row.
                if (e.KeyCode == Keys.Enter)
                {
                    popupEdit.ClosePopup();
                }
                string keyText = popupEdit.Text;
                // The filter is rebuilt from the editor text on every key; an empty text shows all
                // batches.
                gvBatch.ActiveFilterString = null;
                if (!string.IsNullOrEmpty(keyText))
                {
                    // Single quotes are doubled so the typed text stays inside the criteria string
                    // literal; typing "12" keeps batches whose BatchNo contains "12".
                    gvBatch.ActiveFilterString = $"Contains([BatchNo], '{keyText.Replace("'", "''")}')";
                }
                // Down moves forward and wraps to the first row after the last; from the
                // unselected state (-1) it goes to 0.
                if (e.KeyCode == Keys.Down)
                {
                    var index = gvBatch.FocusedRowHandle;
                    index++;
                    if (!(index < gvBatch.RowCount))
                    {
                        index = 0;
                    }
                    gvBatch.FocusedRowHandle = index;
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up stops at the first row instead of wrapping.
                    var index = gvBatch.FocusedRowHandle;
                    index--;
                    if (index < 0)
                    {
                        index = 0;
                    }
                    gvBatch.FocusedRowHandle = index;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Applies the popup result to the focused grid row: on cancel the text captured in
        /// ripeBatch_CloseUp is restored as the batch number; otherwise the focused batch, if any,
        /// fills the batch number and both dates.
        /// </summary>
        private void ripeBatch_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // CloseUp fires before Closed, so EditValue already holds the editor text when the
            // popup is cancelled.
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Cancel && gvItems.GetFocusedRow() is CheckItem item1)
            {
                if (sender is DevExpress.XtraEditors.BaseEdit editor1)
                {
                    editor1.EditValue = EditValue;
                }
                item1.BatchNo = EditValue;
                gvItems.RefreshData();
                return;
            }
            // Nothing is copied when no batch row is focused, which is the case after typing
            // without Up or Down.
            if (gvBatch.GetFocusedRow() is Batch batch && gvItems.GetFocusedRow() is CheckItem item)
            {
                if (sender is DevExpress.XtraEditors.BaseEdit editor)
                {
                    editor.Text = batch.BatchNo;
                }
                item.BatchNo = batch.BatchNo;
                item.ProduceDate = batch.ProduceDate;
                item.ExpireDate = batch.ExpireDate;
                bsItems.ResetCurrentItem();
                gvBatch.ActiveFilterString = null;
                gvBatch.ClearSelection();
            }
            // Clearing the focus here means the next opening starts with no batch selected.
            gvBatch.FocusedRowHandle = -1;
        }

        /// <summary>
        /// Return in the batch list closes the popup the normal way, so ripeBatch_Closed applies
        /// the focused batch; OwnerEdit is null when no editor currently owns the popup.
        /// </summary>
        private void gvBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!pccBatch.OwnerEdit.IsNull())
                {
                    pccBatch.OwnerEdit.ClosePopup();
                }
            }
        }

        /// <summary>
        /// Double-clicking a batch applies it the same way as Return.
        /// </summary>
        private void gvBatch_DoubleClick(object sender, EventArgs e)
        {
            if (!pccBatch.OwnerEdit.IsNull())
            {
                pccBatch.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Async void: the list fills when the server answers, and on a failed request only the
        /// batches already entered on this bill are offered.
        /// </summary>
        private async void FillBatch(CheckItem model)
        {
            var client = this.GetService<IWebClient>();
            var request = new QueryBatchRequest()
            {
                WareId = model.WareId
            };
            List<Batch> batchs = new List<Elrenex.Wms.Web.Domain.Batch>();
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                batchs.AddRange(response.Data);
            }
            FillBatchs(model, batchs);
            // Newest first by ModifiedTime; batches taken from the bill are stamped with the
            // current time, so they sort ahead of server batches.
            gcBatch.DataSource = batchs.OrderByDescending(x => x.ModifiedTime).ToList();
            gvBatch.ActiveFilterString = null;
        }

        /// <summary>
        /// Adds batches already entered on other rows of the same ware that are not yet in the
        /// list, so a batch typed on one row can be picked for another before it exists on the
        /// server.
        /// </summary>
        private void FillBatchs(CheckItem checkItem, List<Batch> batchs)
        {
            //从单据中查询已经登记的批号
            if (bsItems.DataSource is IList<CheckItem> items)
            {
                var oldItems = items.Where(x => x.WareId == checkItem.WareId);
                foreach (var item in oldItems)
                {
                    // A row contributes only when batch number, production date and expiry date
                    // are all filled, and only if no entry already matches on all three.
                    if (!string.IsNullOrEmpty(item.BatchNo) && !string.IsNullOrEmpty(item.ProduceDate)
                        && !string.IsNullOrEmpty(item.ExpireDate)
                        && !batchs.Any(x => x.BatchNo == item.BatchNo && x.ProduceDate == item.ProduceDate && x.ExpireDate == item.ExpireDate))
                    {
                        batchs.Add(new Batch()
                        {
                            BatchNo = item.BatchNo,
                            ProduceDate = item.ProduceDate,
                            ExpireDate = item.ExpireDate,
                            ModifiedTime = DateTime.Now,
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Validates against the focused column; on failure the grid shows ErrorText and raises
        /// InvalidValueException.
        /// </summary>
        private void gvItems_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view)
            {
                e.Valid = IsValidColumn(view, view.FocusedColumn, e.Value, out string errorText);
                e.ErrorText = errorText;
            }
        }

        private void gvItems_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this.ParentForm, e.ErrorText + "，是否放弃录入？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
            {
                // Answering Yes sets Ignore so the invalid value is discarded; otherwise the
                // exception mode is left unchanged.
                e.ExceptionMode = ExceptionMode.Ignore;
            }
        }

        /// <summary>
        /// Moves the editor on Enter: from the expiry column to the batch column of the next row,
        /// otherwise to the next editable column to the right, or to the first editable column of
        /// the next row; past the last row it wraps to row 0.
        /// </summary>
        private void gvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            var row = gvItems.FocusedRowHandle;
            var editColumn = gvItems.FocusedColumn;
            // An invalid value keeps the editor in place; the grid's own validation reports the
            // error.
            if (!IsValidColumn(gvItems, editColumn, gvItems.EditingValue, out string errorText))
            {
                return;
            }
            DevExpress.XtraGrid.Columns.GridColumn column = null;
            // Matches on the caption text, which the expiry column shares with the batch popup's
            // expiry column.
            if (editColumn.Caption == "有效期")
            {
                row = row + 1;
                column = GetBatchNoEditColumn(gvItems);
                if (column.IsNull())
                {
                    column = GetFristEditColumn(gvItems);
                }
            }
            else
            {
                // For example from the qualified quantity column the next stop is the reason
                // column, because the computed column between them is read-only.
                column = GetNextEditColumn(gvItems, editColumn);
                if (column.IsNull())
                {
                    row = row + 1;
                    column = GetFristEditColumn(gvItems);
                }
            }
            if (!(row < gvItems.RowCount))
            {
                SetEditCell(gvItems, 0, column);
            }
            else
            {
                SetEditCell(gvItems, row, column);
            }
        }

        /// <summary>
        /// Returns the editable column with the lowest visible index, or null when none is
        /// editable.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn GetFristEditColumn(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return gridView.Columns.Where(x => x.OptionsColumn.AllowEdit).OrderBy(x => x.VisibleIndex).FirstOrDefault();
        }

        /// <summary>
        /// Scans columns to the right in visible order and returns the first editable one, or null
        /// at the end of the row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn GetNextEditColumn(DevExpress.XtraGrid.Views.Grid.GridView gridView, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var columns = gridView.Columns.OrderBy(x => x.VisibleIndex);
            var next_columns = columns.Where(x => x.VisibleIndex > column.VisibleIndex).ToList();
            for (int i = 0; i < next_columns.Count; i++)
            {
                var next_column = next_columns[i];
                if (next_column.OptionsColumn.AllowEdit)
                {
                    return next_column;
                }
            }
            return null;
        }

        /// <summary>
        /// Focuses the cell and opens its editor, so typing continues without a click.
        /// </summary>
        private void SetEditCell(DevExpress.XtraGrid.Views.Grid.GridView gridView, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            gridView.FocusedRowHandle = rowHandle;
            gridView.FocusedColumn = column;
            gridView.ShowEditor();
        }
        /// <summary>
        /// Returns null when the batch column is locked, which Show does for receipts with BillType
        /// other than 0.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn GetBatchNoEditColumn(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return gridView.Columns.Where(x => x.OptionsColumn.AllowEdit && x.Caption == "批号").FirstOrDefault();
        }

        private void gvItems_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }

        /// <summary>
        /// Sets the five inspection results on every row to the passing or present values, which
        /// satisfies the last five checks in CheckItems.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (bsItems.DataSource is IList<CheckItem> items)
            {
                foreach (var item in items)
                {
                    item.Appearance = "合格";
                    item.Label = "有";
                    item.Package = "合格";
                    item.InspectionReport = "有";
                    item.Instruction = "有";
                }
                bsItems.ResetBindings(false);
            }
        }

        private void btnScanCode_Click(object sender, EventArgs e)
        {
            ScanCode();
        }

        /// <summary>
        /// The scan window is modeless, so the grid stays usable while codes are scanned.
        /// </summary>
        private void ScanCode()
        {
            if (gvItems.GetFocusedRow() is CheckItem model)
            {
                frmScanCode view = new frmScanCode();
                // Each scan is applied to whatever row is focused when the event arrives, not to
                // the row focused when the window opened.
                view.Scan += ScanCodeFocusedRow;
                view.Show(this.ParentForm);
            }
            else
            {
                alertControl.ShowError(this.ParentForm, "提示", "请选择一条记录！");
            }
        }

        /// <summary>
        /// Copies batch number and both dates from a scanned code into the focused row, asking
        /// first when the approval number on the code differs from the row's.
        /// </summary>
        private void ScanCodeFocusedRow(object sender, frmScanCode.ScanEventArgs e)
        {
            if (gvItems.GetFocusedRow() is CheckItem model)
            {
                if (model.ApprovalNumber == e.Codedetail.ApprovalLicenceNo || (model.ApprovalNumber != e.Codedetail.ApprovalLicenceNo && DevExpress.XtraEditors.XtraMessageBox.Show(sender as IWin32Window, "批准文号/注册证号(备案号)不一致，确认要设置该批号数据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK))
                {
                    model.BatchNo = e.Codedetail.BatchNo;
                    // The dates are copied as the scan provides them, without the row's date
                    // formats that the multi-row handler applies.
                    model.ProduceDate = e.Codedetail.ProduceDate;
                    model.ExpireDate = e.Codedetail.ExpireDate;
                    gvItems.RefreshRow(gvItems.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Opens the scanner in multiple mode, where every scan updates all matching rows.
        /// </summary>
        private void btnScanCodes_Click(object sender, EventArgs e)
        {
            frmScanCode view = new frmScanCode();
            view.Multiple = true;
            view.Scan += ScanCode;
            view.Show(this.ParentForm);
        }

        /// <summary>
        /// Each scan overwrites batch number and dates on every row whose approval number equals
        /// the code's, and leaves other rows untouched.
        /// </summary>
        private void ScanCode(object sender, frmScanCode.ScanEventArgs e)
        {
            for (int i = 0; i < gvItems.RowCount; i++)
            {
                if (gvItems.GetRow(i) is CheckItem model)
                {
                    if (model.ApprovalNumber == e.Codedetail.ApprovalLicenceNo)
                    {
                        model.BatchNo = e.Codedetail.BatchNo;
                        // Dates are rewritten with each row's own ProduceDateFormat and
                        // ExpireDateFormat through FormatDate.
                        model.ProduceDate = e.Codedetail.ProduceDate.FormatDate(model.ProduceDateFormat);
                        model.ExpireDate = e.Codedetail.ExpireDate.FormatDate(model.ExpireDateFormat);
                    }
                }
            }
            gvItems.RefreshData();
        }

        /// <summary>
        /// Runs after a cell value is committed and passes the row's model to the per-column
        /// handler.
        /// </summary>
        private void gvItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view && view.GetRow(e.RowHandle) is CheckItem model)
            {
                HandleCellValueChanged(model, view, e.Column, e.RowHandle, e.Value);
            }
        }

        /// <summary>
        /// Only the inspected and qualified quantities and the two date columns have follow-up
        /// work; other columns change nothing else.
        /// </summary>
        private void HandleCellValueChanged(CheckItem model, DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, int row, object value)
        {
            switch (column.FieldName)
            {
                case COLUMN_CHECK_QTY://验收数量
                    HandleCheckQtyCellValueChanged(model, view, column, row, value);
                    break;
                case COLUMN_QTY://合格数量
                    HandleQtyCellValueChanged(model, value);
                    break;
                case COLUMN_PRODUCE_DATE://生产日期
                    HandleProcuceDateCellValueChanged(model, value);
                    break;
                case COLUMN_EXPIRE_DATE://有效期
                    HandleExpireDateCellValueChanged(model, value);
                    break;
            }
        }

        /// <summary>
        /// Recomputes whole packages and loose units from a new qualified quantity, with a
        /// non-positive package size treated as 1; the sample quantity is left unchanged.
        /// </summary>
        private void HandleQtyCellValueChanged(CheckItem model, object value)
        {
            if (value.TryParse(out decimal qty))
            {
                // Truncating the division gives the same split as CalcPcsAndLclQty for
                // non-negative quantities: 25 with package 10 gives 2 packages and 5 loose.
                var pq = model.PackageQty <= 0 ? 1 : model.PackageQty;
                model.PCS = Math.Truncate(qty / pq);//计算整件数
                model.LCL = qty - model.PCS * pq;//计算零散数
            }
        }

        /// <summary>
        /// A new inspected quantity resets the qualified quantity to the same amount and recomputes
        /// sample, packages and loose units; the row is redrawn in every case.
        /// </summary>
        private void HandleCheckQtyCellValueChanged(CheckItem model, DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, int row, object value)
        {
            if (value is decimal qty)
            {
                model.Qty = qty;
                model.SampleQty = SampleUtils.CalcSampleQty(qty, model.PackageQty, Receipt?.BillType == 1);
                var tuple = CalcPcsAndLclQty(qty, model.PackageQty);
                model.PCS = tuple.Item1;
                model.LCL = tuple.Item2;
            }
            view.RefreshRow(row);
        }

        /// <summary>
        /// Only string values are reformatted, through FormatDate with the "-" argument, and
        /// written back to the row.
        /// </summary>
        private void HandleProcuceDateCellValueChanged(CheckItem model, object value)
        {
            if (model.IsNull())
            {

            }
            else
            {
                if (value is string date)
                {
                    model.ProduceDate = date.FormatDate("-");
                }
            }
        }

        /// <summary>
        /// Colours rows that need scanning: red while no code exists for the row, or for its whole
        /// box when it is boxed, and blue once there is one; rows not needing scanning keep the
        /// default colour.
        /// </summary>
        private void GridViewItemScanColor(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The focused row is skipped so the grid's focus appearance stays readable.
            if (e.RowHandle == e.Column.View.FocusedRowHandle)
            {
                return;
            }
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view && view.GetRow(e.RowHandle) is CheckItem item)
            {
                if (item.IsScan)
                {
                    if (string.IsNullOrEmpty(item.BoxCode))
                    {
                        //没有拼箱码
                        e.Appearance.ForeColor = item.Codes.Count == 0 ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
                    }
                    else
                    {
                        //有拼箱码
                        if (bsItems.DataSource is IList<CheckItem> models)
                        {
                            // Sums codes across all rows with the same box code, so every row in a
                            // box turns blue when any one of them has been scanned.
                            var scanCount = models.Where(x => x.BoxCode == item.BoxCode).Sum(x => x.Codes.Count);
                            e.Appearance.ForeColor = scanCount == 0 ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same handling as the production date: string values are passed through FormatDate with
        /// "-".
        /// </summary>
        private void HandleExpireDateCellValueChanged(CheckItem model, object value)
        {
            if (model.IsNull())
            {

            }
            else
            {
                if (value is string date)
                {
                    model.ExpireDate = date.FormatDate("-");
                }
            }
        }

        private void btnAliScanCode_Click(object sender, EventArgs e)
        {
            AliScanCode();
        }

        /// <summary>
        /// Opens the trace-code scan dialog for the focused row, prefilled with the ware's details
        /// and its existing codes; on OK the row's code list is replaced and empty batch and date
        /// fields are filled from the dialog.
        /// </summary>
        private void AliScanCode()
        {
            if (gvItems.GetFocusedRow() is not CheckItem model)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "请选择扫码明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A ware that does not need scanning can still be scanned after confirmation.
            if (!model.IsScan)
            {
                if (!(DevExpress.XtraEditors.XtraMessageBox.Show(this, "该品种不需要扫码，确认要扫码码？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK))
                {
                    return;
                }
            }
            frmScanAlihealthCode frm = new frmScanAlihealthCode();
            frm.WareName = model.WareName;
            frm.ApprovalNumber = model.ApprovalNumber;
            frm.Spec = model.WareSpec;
            frm.BatchNo = model.BatchNo;
            frm.Manufacturer = model.Manufacturer;
            // Convert.ToInt32 rounds a fractional quantity to the nearest integer, with halves
            // going to the even neighbour, so 2.5 becomes 2.
            frm.Qty = System.Convert.ToInt32(model.Qty);
            frm.Codes.AddRange(model.Codes);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The dialog received the existing codes, so replacing the list keeps earlier
                // scans unless the user removed them.
                model.Codes.Clear();
                model.Codes.AddRange(frm.Codes);
                // Batch and dates already entered are kept; only empty fields take the dialog's
                // values.
                if (string.IsNullOrEmpty(model.BatchNo))
                {
                    model.BatchNo = frm.BatchNo;
                }
                if (string.IsNullOrEmpty(model.ProduceDate))
                {
                    model.ProduceDate = frm.ProduceDate;
                }
                if (string.IsNullOrEmpty(model.ExpireDate))
                {
                    model.ExpireDate = frm.ExpireDate;
                }
                gvItems.RefreshRow(gvItems.FocusedRowHandle);
            }
        }

        /// <summary>
        /// 拼箱
        /// </summary>
        private void btnEncasement_Click(object sender, EventArgs e)
        {
            // Uses the checkbox selection; at least two rows are required, matching the rule
            // CheckBoxCode enforces at save.
            var indexes = gvItems.GetSelectedRows();
            if (indexes.Length < 2)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "请至少选择两条记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            //所有选中的记录
            List<CheckItem> items = new List<CheckItem>();
            indexes.ForEach(x => items.Add(gvItems.GetRow(x) as CheckItem));
            //选中记录中的品种是否一致
            var wareCount = items.Select(x => x.WareId).Distinct().Count();
            // All selected rows must be the same ware.
            if (wareCount > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "请选择相同品种！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            //选中的品种的验收数量之和是否是整件
            var pqty = items.First().PackageQty;
            pqty = pqty <= 0 ? 1 : pqty;
            // The inspected quantities must add up to whole packages: with package 10, rows of 6
            // and 4 pass, while 6 and 5 (11 % 10 = 1) are refused. The package size comes from the
            // first selected row.
            if (items.Sum(x => x.CheckQty) % pqty > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "选择品种必须是整件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            frmBoxCode frm = new frmBoxCode();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The code from the dialog replaces any box code the selected rows already had.
                items.ForEach(x => x.BoxCode = frm.Code);
                bsItems.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opening the popup starts with no batch focused and the list filtered by the current
        /// editor text, the same filter that ripeBatch_KeyUp builds.
        /// </summary>
        private void ripeBatch_Popup(object sender, EventArgs e)
        {
            gvBatch.FocusedRowHandle = -1;
            if (sender is DevExpress.XtraEditors.PopupContainerEdit popupEdit)
            {
                string keyText = popupEdit.Text;
                gvBatch.ActiveFilterString = null;
                if (!string.IsNullOrEmpty(keyText))
                {
                    gvBatch.ActiveFilterString = $"Contains([BatchNo], '{keyText.Replace("'", "''")}')";
                }
                gvBatch.ClearSelection();
            }
        }

        /// <summary>
        /// Clears the box code from every row sharing the focused row's code, after confirmation.
        /// </summary>
        private void btnCancelBox_Click(object sender, EventArgs e)
        {
            if (gvItems.GetFocusedRow() is not CheckItem model || string.IsNullOrEmpty(model.BoxCode))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "请选择拼箱记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "您确认要取消拼箱吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                var boxCode = model.BoxCode;
                if (bsItems.DataSource is IList<CheckItem> items)
                {
                    foreach (var item in items)
                    {
                        if (item.BoxCode == boxCode)
                        {
                            item.BoxCode = null;
                        }
                    }
                }
                bsItems.ResetBindings(false);
            }
        }

        /// <summary>
        /// Opens the customer attachment window for the current receipt's customer; nothing happens
        /// without a receipt or a customer id.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (!Receipt.IsNull())
            {
                var customerId = Receipt.CustomerId;
                if (!string.IsNullOrEmpty(customerId))
                {
                    frmViewCustomerAnnex frm = new frmViewCustomerAnnex();
                    frm.CustomerId = customerId;
                    frm.Show(this);
                }
            }
        }

        //检验报告
        private void btnViewCheckReport_Click(object sender, EventArgs e)
        {
            // Opens the inspection report window keyed by the focused row's customer, ware, batch
            // and dates.
            if (gvItems.GetFocusedRow() is CheckItem item)
            {
                frmViewCheckReport frm = new frmViewCheckReport();
                frm.CustomerId = item.CustomerId;
                frm.WareId = item.WareId;
                frm.BatchNo = item.BatchNo;
                frm.ProduceDate = item.ProduceDate;
                frm.ExpireDate = item.ExpireDate;
                frm.Show(this.ParentForm);
            }
            else
            {
                alertControl.ShowError(this.ParentForm, "提示", "请选择一条记录！");
            }
        }

        /// <summary>
        /// Clears batch number and both dates on the focused row; when those fields are required,
        /// saving is refused until they are filled again.
        /// </summary>
        private void btnClearBatchExpired_Click(object sender, EventArgs e)
        {
            if (gvItems.GetFocusedRow() is not CheckItem item)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "请选择要清空的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Empty strings count as "not given" in CheckItems and in FillBatchs.
            item.BatchNo = string.Empty;
            item.ProduceDate = string.Empty;
            item.ExpireDate = string.Empty;
            gvItems.RefreshData();
        }

        /// <summary>
        /// Stores the editor text only on cancel; ripeBatch_Closed then writes it back to the row.
        /// </summary>
        private void ripeBatch_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Cancel && sender is DevExpress.XtraEditors.BaseEdit editor)
            {
                EditValue = editor.Text;
            }
        }

        /// <summary>
        /// Opens the ware attachment window for the focused row's ware.
        /// </summary>
        private void btnWareAnnex_Click(object sender, EventArgs e)
        {
            if (gvItems.GetFocusedRow() is CheckItem item)
            {
                frmViewWareAnnex frm = new frmViewWareAnnex();
                frm.WareId = item.WareId;
                frm.Show(this.ParentForm);
            }
            else
            {
                alertControl.ShowError(this.ParentForm, "提示", "请选择一条记录！");
            }
        }

        /// <summary>
        /// Replaces the sample quantity of every row the grid currently shows with
        /// SampleUtils.CalcSpotCheckQty; rows hidden by a grid filter are not counted in RowCount.
        /// </summary>
        private void btnUseSpotcheck_Click(object sender, EventArgs e)
        {
            var isBox = Receipt?.BillType;
            for (int i = 0; i < gvItems.RowCount; i++)
            {
                if (gvItems.GetRow(i) is CheckItem item)
                {
                    // The flag is true only when the receipt has BillType 1; without a receipt it
                    // is false.
                    item.SampleQty = SampleUtils.CalcSpotCheckQty(item.Qty, item.PackageQty, isBox == 1);
                }
            }
            gvItems.RefreshData();
        }

        /// <summary>
        /// Reached through the F2 shortcut as well as the bar button, and does the same as
        /// btnAliScanCode.
        /// </summary>
        private void bbiScan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AliScanCode();
        }

        /// <summary>
        /// Reached through the F3 shortcut and sets the same passing values as btnDefault_Click.
        /// </summary>
        private void bbiSetDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bsItems.DataSource is IList<CheckItem> items)
            {
                foreach (var item in items)
                {
                    item.Appearance = "合格";
                    item.Label = "有";
                    item.Package = "合格";
                    item.InspectionReport = "有";
                    item.Instruction = "有";
                }
                bsItems.ResetBindings(false);
            }
        }
    }
}
