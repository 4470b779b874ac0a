/*
 * Hosts the warehouse client's main window: a navigation accordion whose items each open a view as
 * a tab through IDocumentService, a title-bar menu for account, lock, password, update, about and
 * help actions, and a status bar with server address, version and clock. OnLoad runs once and in
 * order: synchronous setup, hiding menu entries the user lacks authority for, and search-box setup
 * first, then awaited server calls for user info, the print connection string and the close-prompt
 * setting through IWebClient. Licence checking is a separate path. CheckAuthorizeAsync and the
 * authorize dialog both feed CheckAuthorizationAsync, which either clears the warning or starts
 * tmrAuthorize. Each tick of that timer advances the shared fields authorizeSecond,
 * authorizeErrorType and authorizeTip until the application exits.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Configuration;
using Elrenex.Wms.Client.AutoUpdate;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Client.Views;
using Elrenex.Windows.Forms;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Diagnostics;
using Elrenex.Wms.Web;
using System.Linq;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;

namespace Elrenex.Wms.Client
{
    public partial class MainForm : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {
        //最大授权等待
        private const int MAX_AUTHORIZE_SECOND = 180;

        //未授权状态终止标题
        private const string NON_AUTHORIZE_TITLE = "{0}，{1}秒后关闭，点我授权";

        //授权过期状态终止标题
        private const string AUTHORIZE_EXPIRED_TITLE = "{0}，{1}秒后关闭，请联系客服或重新授权";


        #region 成员变量

        // 关闭提醒
        private bool tips = false;

        //授权计时器
        private int authorizeSecond = 0;

        //授权终止提示
        private string authorizeTip = string.Empty;

        // 授权失败类型：0：系统未授权；1：授权过期
        private int authorizeErrorType = 0;

        #endregion

        public MainForm()
        {
            // InitializeComponent has to run first because it creates every control and attaches
            // the Click, ItemClick and Tick handlers below. It also starts tmrTime, since the
            // designer marks that timer as enabled.
            InitializeComponent();
        }

        // DocumentManager

        public DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager
        {
            // Gives access to the designer's document manager, whose tabbed view holds every page
            // the navigation handlers open.
            get { return this.documentManager; }
        }

        // Event Handlers

        protected async override void OnLoad(EventArgs e)
        {
            // 初始化窗体
            this.Initialize();

            // 初始化权限
            this.InitializeAuthorities();

            // 初始化搜索框
            this.InitializeSearchControl();

            // 显示用户信息
            await this.ShowUserInfoAsync();

            // 获取打印连接字符串
            await this.GetPrintConnectionString();

            //读取关闭标签页提醒配置
            this.tips = await this.GetCloseTipsConfigAsync();
        }

        /// <summary>
        /// Runs first in OnLoad and contains no await, so the status captions and the tab-closing
        /// hook are in place before the first server call suspends loading.
        /// </summary>
        private void Initialize()
        {
            var configuration = this.GetService<IConfiguration>();

            // Shows the running client assembly's version in the four-part form produced by
            // Version.ToString.
            this.bsiVersion.Caption = this.GetType().Assembly.GetName().Version.ToString();
            // GetSection returns a section object even for a missing key. An absent "serverUrl"
            // therefore gives a null Value, and the caption has no text.
            this.bsiURL.Caption = configuration.GetSection("serverUrl")?.Value;

            // Subscribed once here, so View_DocumentClosing runs for every tab close. It reads the
            // tips field, which OnLoad only fills in after its last await. Tabs closed before that
            // await finishes close without a prompt.
            this.documentManager.View.DocumentClosing += View_DocumentClosing;
        }

        /// <summary>
        /// 获取关闭提醒配置
        /// </summary>
        /// <returns></returns>
        private async Task<bool> GetCloseTipsConfigAsync()
        {
            // Asks the server for the SYSTEM_CLOSE_PAGE_TIPS setting. Prompts are turned on only
            // when the call succeeds and the value parses as the integer 1.
            var request = new ConfigGetRequest();
            request.Code = ConfigCode.SYSTEM_CLOSE_PAGE_TIPS;

            IWebClient client = this.GetService<IWebClient>();
            ConfigGetResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                // For example, "1" gives true, while "0", "2", "yes" or a null value all give
                // false. A failed response also ends at false, so a setting that can't be read
                // leaves close prompts off.
                if (int.TryParse(response.Data.Value, out int value))
                {
                    return value == 1;
                }
            }

            return false;
        }

        private void View_DocumentClosing(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs e)
        {
            // While tips is false the event passes through untouched and the tab closes at once.
            if (tips)
            {
                // The prompt names the tab by its caption. Only OK lets the close proceed; Cancel
                // or dismissing the box sets e.Cancel and keeps the tab open.
                if (XtraMessageBox.Show(string.Format("您确认要关闭页面{0}吗？", e.Document.Caption), "提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    //说明用户点击的是“是”
                }
                else
                {
                    //说明用户点击的是“否”
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Sets each menu element's Visible from HasAuthority with a dotted code. A bare code such
        /// as "ord", "in", "out", "bd", "sto", "sys", "plc", "sta", "ali" or "udi" gates the group
        /// header, and "group.item" gates each entry. Elements not assigned here keep their
        /// designer visibility, for example acbConfig, aceDict, aceCompanyInfo, aceWordload,
        /// aceStockOccupy, aceOutCheckSearch and the hidden aceMessage. This runs once per load, so
        /// changed authorities show only in a newly loaded form.
        /// </summary>
        private void InitializeAuthorities()
        {
            this.aceOrder.Visible = Application<WmsAppliction>.Current.HasAuthority("ord");
            this.aceOrderIn.Visible = Application<WmsAppliction>.Current.HasAuthority("ord.in");
            this.aceOrderOut.Visible = Application<WmsAppliction>.Current.HasAuthority("ord.out");

            this.aceIn.Visible = Application<WmsAppliction>.Current.HasAuthority("in");
            this.aceInReceipt.Visible = Application<WmsAppliction>.Current.HasAuthority("in.receipt");
            this.aceInCheck.Visible = Application<WmsAppliction>.Current.HasAuthority("in.check");
            this.aceInChecks.Visible = Application<WmsAppliction>.Current.HasAuthority("in.checks");
            this.aceInDoubleCheck.Visible = Application<WmsAppliction>.Current.HasAuthority("in.doublecheck");
            this.aceInPutaways.Visible = Application<WmsAppliction>.Current.HasAuthority("in.putaways");
            this.aceReceiptSearch.Visible = Application<WmsAppliction>.Current.HasAuthority("in.receiptsearch");
            this.iInCheckScanCode.Visible = Application<WmsAppliction>.Current.HasAuthority("in.scancheck");

            this.aceOut.Visible = Application<WmsAppliction>.Current.HasAuthority("out");
            this.aceOutSchedule.Visible = Application<WmsAppliction>.Current.HasAuthority("out.schedule");
            this.acePrintTag.Visible = Application<WmsAppliction>.Current.HasAuthority("out.printtag");
            this.aceOutAnaly.Visible = Application<WmsAppliction>.Current.HasAuthority("out.analy");
            this.aceOutWave.Visible = Application<WmsAppliction>.Current.HasAuthority("out.wave");
            this.aceOutPicks.Visible = Application<WmsAppliction>.Current.HasAuthority("out.picks");
            this.aceOutcheckWhole.Visible = Application<WmsAppliction>.Current.HasAuthority("out.checkwhole");
            this.aceOutCheck.Visible = Application<WmsAppliction>.Current.HasAuthority("out.check");
            this.aceOutcheckPart.Visible = Application<WmsAppliction>.Current.HasAuthority("out.partcheck");
            // Context buttons are found by Name. FirstOrDefault yields null when the element
            // carries no such button, and the guard then skips the change. The button is hidden
            // only when it exists and "out.checks" is missing.
            ContextItem cbtn = this.aceOutCheck.ContextButtons.FirstOrDefault(x => x.Name == "acbOutCheckSearch");
            if (!cbtn.IsNull() && !Application<WmsAppliction>.Current.HasAuthority("out.checks"))
            {
                cbtn.Visibility = ContextItemVisibility.Hidden;
            }
            this.acbTransportBill.Visible = Application<WmsAppliction>.Current.HasAuthority("out.transportbill");
            this.aceTransportBills.Visible = Application<WmsAppliction>.Current.HasAuthority("out.transportbills");
            this.iOutCheckScanCode.Visible = Application<WmsAppliction>.Current.HasAuthority("out.scancheck");

            this.aceBd.Visible = Application<WmsAppliction>.Current.HasAuthority("bd");
            this.aceBdWareclass.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.wareclass");
            this.aceStorage.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.storage");
            this.aceUnit.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.unit");
            this.aceNearExpiry.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.nearexpiry");
            this.aceDosageform.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.dosageform");
            this.aceWare.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.ware");
            this.aceMaintain.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.maintain");
            this.acePosition.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.position");
            this.aceManufacturer.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.manufacturer");
            this.aceOwner.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.owner");
            this.aceCustomer.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.customer");
            this.aceSupplier.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.supplier");
            this.aceShipper.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.shipper");
            this.aceWarehouse.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.warehouse");
            this.aceArea.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.area");
            this.aceLocation.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.location");
            this.aceContainer.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.container");
            this.aceWareLocation.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.warelocation");
            this.aceCheckPort.Visible = Application<WmsAppliction>.Current.HasAuthority("bd.checkport");

            this.aceSto.Visible = Application<WmsAppliction>.Current.HasAuthority("sto");
            this.aceInvEntry.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.inventry");
            this.aceInvEntries.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.inventries");
            this.aceStoSplit.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.split");
            this.aceStoSplitSearch.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.splits");
            this.aceStoTransfer.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.transfer");
            this.aceTransferOrderSearch.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.transfers");
            this.aceStoCheck.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.check");
            this.aceStoCheckSearch.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.checks");
            this.aceStoProfit.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.profit");
            this.aceStoLoss.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.loss");
            this.aceBatchNo.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.batchno");
            this.aceStoBatchAdjust.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.batchadjust");
            // Reuses cbtn to search aceStoTransfer's context buttons for one whose Name equals
            // aceStoBatchAdjustSearch's Name. It is hidden only if found and "sto.batchadjusts" is
            // missing.
            cbtn = this.aceStoTransfer.ContextButtons.FirstOrDefault(x => x.Name == this.aceStoBatchAdjustSearch.Name);
            if (!cbtn.IsNull() && !Application<WmsAppliction>.Current.HasAuthority("sto.batchadjusts"))
            {
                cbtn.Visibility = ContextItemVisibility.Hidden;
            }
            this.aceStop.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.stop");
            this.aceStopSearch.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.stops");
            this.aceStopRestore.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.stoprestore");
            this.aceStopRestoreSearch.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.stoprestores");
            this.aceStoDefect.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.defect");
            this.aaceStoDefectSearch.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.defects");
            this.aceStoDestruction.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.destruction");
            this.aceStoDestructionSearch.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.destructions");
            this.aceMaintainPlan.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.maintainplan");
            this.aceMaintains.Visible = Application<WmsAppliction>.Current.HasAuthority("sto.maintains");

            this.aceSys.Visible = Application<WmsAppliction>.Current.HasAuthority("sys");
            this.aceCode.Visible = Application<WmsAppliction>.Current.HasAuthority("sys.code");
            this.acePrint.Visible = Application<WmsAppliction>.Current.HasAuthority("sys.print");
            this.aceRole.Visible = Application<WmsAppliction>.Current.HasAuthority("sys.role");
            this.aceUser.Visible = Application<WmsAppliction>.Current.HasAuthority("sys.user");

            this.acePlc.Visible = Application<WmsAppliction>.Current.HasAuthority("plc");
            this.acePlcPutaway.Visible = Application<WmsAppliction>.Current.HasAuthority("plc.putaway");
            this.acePlcPick.Visible = Application<WmsAppliction>.Current.HasAuthority("plc.pick");

            this.aceSta.Visible = Application<WmsAppliction>.Current.HasAuthority("sta");
            this.aceStaStockDetail.Visible = Application<WmsAppliction>.Current.HasAuthority("sta.stockdetail");
            this.aceStaStockBalance.Visible = Application<WmsAppliction>.Current.HasAuthority("sta.stockbalance");
            this.aceNearExpiryStatistics.Visible = Application<WmsAppliction>.Current.HasAuthority("sta.nearexpirystatistics");
            this.aceStockAndDetailAnalysis.Visible = Application<WmsAppliction>.Current.HasAuthority("sta.stockanddetailanalysis");

            this.aceAli.Visible = Application<WmsAppliction>.Current.HasAuthority("ali");
            this.aceAliIn.Visible = Application<WmsAppliction>.Current.HasAuthority("ali.in");
            this.aceAliIns.Visible = Application<WmsAppliction>.Current.HasAuthority("ali.ins");

            this.aceUdi.Visible = Application<WmsAppliction>.Current.HasAuthority("udi");
            this.aceUdiIn.Visible = Application<WmsAppliction>.Current.HasAuthority("udi.in");
            this.aceUdiIns.Visible = Application<WmsAppliction>.Current.HasAuthority("udi.ins");
        }

        private void InitializeSearchControl()
        {
            // The designer sets ShowFilterControl to Always, so a filter box exists. The type test
            // applies the placeholder text ("please enter query content") only when that box is an
            // AccordionSearchControl; otherwise the box is left as is.
            IFilterContent searchControl = this.accordionControl.GetFilterControl();
            if (searchControl is AccordionSearchControl search)
            {
                search.NullValuePrompt = "请输入查询内容";
                search.UpdateNullValuePrompt();
            }
        }

        private async Task ShowUserInfoAsync()
        {
            // Loads the signed-in user's record from the server.
            var client = this.GetService<IWebClient>();
            GetUserRequest reqeust = new GetUserRequest();
            GetUserResponse response = await client.ExecuteAsync(reqeust);
            if (response.IsSuccess())
            {
                // On success the user is stored on the application object for other code to read.
                // The name goes on the account drop-down button and is prefixed to the window
                // title with "-". Because this runs once per load, the prefix is added once. If
                // the call succeeds with null Data, the title becomes "-" followed by the old
                // title. A failed call changes nothing.
                Application<WmsAppliction>.Current.User = response.Data;

                this.iAccount.Caption = response.Data?.Name;
                this.Text = response.Data?.Name + "-" + this.Text;
            }
        }

        private async Task GetPrintConnectionString()
        {
            var client = this.GetService<IWebClient>();
            GetPrintConnectionStringRequest reqeust = new GetPrintConnectionStringRequest();
            // A successful response replaces PrintConnectionStringBase64String with response.Data
            // as received. A failure leaves whatever value was there before.
            GetPrintConnectionStringResponse response = await client.ExecuteAsync(reqeust);
            if (response.IsSuccess())
            {
                Application<WmsAppliction>.Current.PrintConnectionStringBase64String = response.Data;
            }
        }

        private void tmrTime_Tick(object sender, System.EventArgs e)
        {
            // The designer gives tmrTime no Interval, so the WinForms default of 100 ms applies.
            // The caption replaces the "10:00:00" placeholder with the current time in the
            // culture's default date-time format.
            this.bsiTime.Caption = System.DateTime.Now.ToString();
        }

        /// <summary>
        /// 检查授权
        /// </summary>
        /// <returns></returns>
        public async Task CheckAuthorizeAsync()
        {
            // A successful response passes the returned authorization list to
            // CheckAuthorizationAsync. Any failure, code 9000 or otherwise, starts the
            // not-authorized countdown instead.
            var client = this.GetService<IWebClient>();
            AuthorizeAuthorizationRequest request = new AuthorizeAuthorizationRequest();
            AuthorizeAuthorizationResponse response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                await this.CheckAuthorizationAsync(response.Data);
            }
            else
            {
                // Both branches set the same state. Type 0 makes the tick handler use
                // NON_AUTHORIZE_TITLE. The authorized caption is cleared, and the warning starts
                // at the full 180 seconds, for example "系统未授权，180秒后关闭，点我授权" ("not authorized,
                // closing in 180 seconds, click me to authorize").
                if (response.Code == 9000)
                {
                    authorizeErrorType = 0;
                    // Starting the timer does not reset authorizeSecond. A countdown that is
                    // started again continues from the count already reached, even though this
                    // first caption shows 180.
                    this.tmrAuthorize.Start();

                    this.bsiAuthorize.Caption = string.Empty;

                    authorizeTip = "系统未授权";
                    this.bsiNonAuthorize.Caption = string.Format(NON_AUTHORIZE_TITLE, authorizeTip, MAX_AUTHORIZE_SECOND);
                }
                else
                {
                    authorizeErrorType = 0;
                    this.tmrAuthorize.Start();

                    this.bsiAuthorize.Caption = string.Empty;

                    authorizeTip = "系统未授权";
                    this.bsiNonAuthorize.Caption = string.Format(NON_AUTHORIZE_TITLE, authorizeTip, MAX_AUTHORIZE_SECOND);
                }
            }
        }

        /// <summary>
        /// 检查授权结果，是否授权，是否过期
        /// </summary>
        /// <param name="authorizations"></param>
        /// <returns></returns>
        private async Task CheckAuthorizationAsync(System.Collections.Generic.IList<Web.Domain.Authorization> authorizations)
        {
            // Picks the first authorization whose ModuleId is null or empty, meaning the
            // system-level entry; entries tied to a module are ignored. If none matches, the final
            // else branch starts the countdown with type 1.
            Web.Domain.Authorization authorization = authorizations.FirstOrDefault(x => string.IsNullOrEmpty(x.ModuleId));
            if (!authorization.IsNull())
            {
                // The caption is written before the expiry test. An entry without EndDate briefly
                // shows GetValueOrDefault's DateTime.MinValue as "0001-01-01" until a branch below
                // clears it.
                this.bsiAuthorize.Caption = "已授权 " + authorization.CompanyName + " 到期日期：" +
                authorization.EndDate.GetValueOrDefault().ToString("yyyy-MM-dd");
                this.bsiNonAuthorize.Caption = string.Empty;

                // The log is sent and awaited before the date check, so it goes out for expired
                // entries too.
                await WriteLogAsync(authorization);

                if (authorization.EndDate.HasValue)
                {
                    DateTime serverTime = await this.GetServerTimeAsync();
                    // Only the date parts are compared. An end date equal to the server's date
                    // stays valid for that whole day, while one day earlier starts the countdown.
                    // If GetServerTimeAsync fails it returns DateTime.MinValue, no end date is
                    // earlier than that, and the entry counts as current.
                    if (authorization.EndDate.Value.Date < serverTime.Date)
                    {
                        // Type 1 makes each tick use AUTHORIZE_EXPIRED_TITLE, which asks the user
                        // to contact support or re-authorize instead of offering the
                        // click-to-authorize wording.
                        this.tmrAuthorize.Start();
                        authorizeErrorType = 1;
                        //授权过期
                        this.bsiAuthorize.Caption = string.Empty;

                        authorizeTip = "授权已过期";
                        this.bsiNonAuthorize.Caption = string.Format(AUTHORIZE_EXPIRED_TITLE, authorizeTip, MAX_AUTHORIZE_SECOND);
                    }
                    else
                    {
                        // Stopping the timer ends the countdown without exiting, but
                        // authorizeSecond keeps the value it had reached.
                        this.tmrAuthorize.Stop();
                        this.bsiNonAuthorize.Caption = string.Empty;
                    }
                }
                else
                {
                    // A system-level entry with no EndDate is treated as "未获取有效授权" ("no valid
                    // authorization obtained") and gets the same type-1 countdown as an expired
                    // one.
                    this.tmrAuthorize.Start();
                    authorizeErrorType = 1;
                    this.bsiAuthorize.Caption = string.Empty;

                    authorizeTip = "未获取有效授权";
                    this.bsiNonAuthorize.Caption = string.Format(AUTHORIZE_EXPIRED_TITLE, authorizeTip, MAX_AUTHORIZE_SECOND);
                }
            }
            else
            {
                // With no system-level entry in the list, for example an empty list, the form
                // enters the same type-1 countdown.
                this.tmrAuthorize.Start();
                authorizeErrorType = 1;
                this.bsiAuthorize.Caption = string.Empty;

                authorizeTip = "未获取有效授权";
                this.bsiNonAuthorize.Caption = string.Format(AUTHORIZE_EXPIRED_TITLE, authorizeTip, MAX_AUTHORIZE_SECOND);
            }
        }

        /// <summary>
        /// 授权日志
        /// </summary>
        /// <param name="authorization"></param>
        /// <returns></returns>
        private async Task WriteLogAsync(Web.Domain.Authorization authorization)
        {
            IWebClient client = this.GetService<IWebClient>();
            AuthorizeLogRequest request = new AuthorizeLogRequest();
            // Reports the client assembly version plus the authorization's company and product ids
            // to the server. The response is not checked, so the result of the log call has no
            // effect on the authorization state.
            request.Version = this.GetType().Assembly.GetName().Version.ToString();
            request.CompanyId = authorization.CompanyId;
            request.ProductId = authorization.ProductId;

            // 获取本地内网ip
            IPHostEntry entry = Dns.GetHostEntry(Dns.GetHostName());
            // Takes the first InterNetwork (IPv4) address in the order the host lookup returns
            // them, skipping IPv6 entries. If there is no IPv4 address, request.Ip stays unset.
            if (!entry.IsNull())
            {
                foreach (var ip in entry.AddressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        request.Ip = ip.ToString();
                        break;
                    }
                }
            }
           await client.ExecuteAsync(request);
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        private async Task<DateTime> GetServerTimeAsync()
        {
            IWebClient client = this.GetService<IWebClient>();
            AuthorizeNowRequest request = new AuthorizeNowRequest();
            AuthorizeNowResponse resp = await client.ExecuteAsync(request);
            if (resp.IsSuccess())
            {
                // Data is taken as milliseconds since the Unix epoch. Multiplying by 10000 turns
                // milliseconds into 100-nanosecond ticks: 86,400,000 ms becomes 864,000,000,000
                // ticks, which is one day past the epoch. That instant is then converted to local
                // time.
                long ticks = resp.Data;
                DateTime utc = new DateTime(1970, 1, 1);
                return System.TimeZone.CurrentTimeZone.ToLocalTime(utc.AddTicks(ticks * 10000));
            }
            else
            {
                // DateTime.MinValue stands for failure. In CheckAuthorizationAsync it makes every
                // end date compare as current.
                return DateTime.MinValue;
            }
        }

        //基础数据操作
        private void aceBdUnit_Click(object sender, System.EventArgs e)
        {
            // Every navigation handler below follows this pattern: resolve IDocumentService from
            // the container and create a document of the given view type, with the string as its
            // tab caption. This one is attached to aceUnit's Click in the designer and opens the
            // units-of-measure list.
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<UnitsView>("计量单位");
        }

        /// <summary>
        /// Attached to aceBdWareclass, the product classification entry.
        /// </summary>
        private void aceBdWareclass_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<WareClassesView>("商品分类");
        }

        /// <summary>
        /// Attached to aceStorage and opens the storage-conditions list.
        /// </summary>
        private void aceStorage_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StoragesView>("储存条件");
        }

        /// <summary>
        /// Attached to aceWareLocation and opens the dedicated-location list.
        /// </summary>
        private void aceWareLocation_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<WareLocationsView>("专用库位");
        }

        /// <summary>
        /// Attached to aceDosageform and opens the drug dosage-form list.
        /// </summary>
        private void accordionControlElement11_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<DosageformsView>("药物剂型");
        }

        /// <summary>
        /// Attached to aceManufacturer and opens the manufacturer list.
        /// </summary>
        private void accordionControlElement12_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<ManufacturersView>("生产厂商");
        }

        /// <summary>
        /// Attached to aceCode under the system group. The caption reads coding rules, and the view
        /// type is SequencesView.
        /// </summary>
        private void accordionControlElement14_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<SequencesView>("编码规则");
        }

        /// <summary>
        /// Attached to aceCustomer and opens the customer list.
        /// </summary>
        private void accordionControlElement15_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<CustomersView>("客户资料");
        }

        /// <summary>
        /// Attached to aceSupplier and opens the supplier list.
        /// </summary>
        private void accordionControlElement16_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<SuppliersView>("供应商资料");
        }

        /// <summary>
        /// Attached to aceOwner and opens the cargo-owner list.
        /// </summary>
        private void accordionControlElement21_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<OwnersView>("货主资料");
        }

        /// <summary>
        /// Attached to aceShipper and opens the carrier list.
        /// </summary>
        private void accordionControlElement17_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<ShippersView>("承运商资料");
        }

        /// <summary>
        /// Attached to aceWarehouse and opens the warehouse list.
        /// </summary>
        private void accordionControlElement18_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<WarehousesView>("仓库资料");
        }

        /// <summary>
        /// Attached to aceArea and opens the storage-area list.
        /// </summary>
        private void accordionControlElement19_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<AreasView>("库区资料");
        }

        /// <summary>
        /// Attached to the body of aceLocation. That element's recycle-bin context button is
        /// handled separately in accordionControl_ContextButtonClick.
        /// </summary>
        private void accordionControlElement20_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<LocationsView>("库位资料");
        }

        /// <summary>
        /// Attached to aceWare and opens the product master list.
        /// </summary>
        private void accordionControlElement23_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<WaresView>("商品资料");
        }

        //订单单据操作
        private void accordionControlElement_Click(object sender, EventArgs e)
        {
            // Attached to aceOrderIn in the business-documents group and opens inbound orders
            // using PurOrdersView.
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<PurOrdersView>("入库单据");
        }

        //入库业务操作
        private void accordionControlElement7_Click(object sender, System.EventArgs e)
        {
            // Attached to aceInReceipt and opens the receiving-registration view.
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<ReceiptView>("收货登记");
        }

        /// <summary>
        /// Attached to aceReceiptSearch and opens the receiving history.
        /// </summary>
        private void aceReceiptSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<ReceiptsView>("收货记录");
        }

        /// <summary>
        /// Attached to aceStoSplitSearch and opens the replenishment history.
        /// </summary>
        private void aceStoSplitSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<SplitOrdersView>("补货记录");
        }

        /// <summary>
        /// Attached to aceTransferOrderSearch and opens the location-transfer history.
        /// </summary>
        private void aceTransferOrderSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<TransferOrdersView>("货位转移记录");
        }

        /// <summary>
        /// Attached to aceStoBatchAdjustSearch and opens the batch-adjustment history.
        /// </summary>
        private void aceStoBatchAdjustSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<BatchAdjustsView>("批号调整记录");
        }

        /// <summary>
        /// Attached to aceStoDestructionSearch and opens the damage-report history.
        /// </summary>
        private void aceStoDestructionSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<DestructionsView>("报损记录");
        }

        /// <summary>
        /// Attached to aaceStoDefectSearch. Its tab caption is "不合格记录", which is shorter than the
        /// menu text "不合格品记录".
        /// </summary>
        private void aaceStoDefectSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<DefectsView>("不合格记录");
        }

        /// <summary>
        /// Attached to aceOutCheckSearch and opens the outbound check history in OutChecksViews.
        /// </summary>
        private void aceOutCheckSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<OutChecksViews>("复核记录");
        }

        /// <summary>
        /// Attached to aceDict and opens dictionary management.
        /// </summary>
        private void accordionControlElement28_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<DictsView>("字典管理");
        }

        /// <summary>
        /// Attached to aceInChecks and opens the inspection history.
        /// </summary>
        private void accordionControlElement10_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<ChecksView>("验收记录");
        }

        /// <summary>
        /// Attached to aceInPutaways and opens the putaway history.
        /// </summary>
        private void accordionControlElement24_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<PutawaysView>("上架记录");
        }

        /// <summary>
        /// Attached to acePlcPutaway in the strategy group and opens the putaway policies.
        /// </summary>
        private void accordionControlElement25_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<PutawayPoliciesView>("上架策略记录");
        }

        /// <summary>
        /// Attached to aceStaStockDetail and opens the stock movement ledger.
        /// </summary>
        private void accordionControlElement29_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockDetailView>("库存流水");
        }

        //出库业务操作 
        private void accordionControlElement4_Click(object sender, EventArgs e)
        {
            // Attached to aceOrderOut and opens outbound orders using SalOrdersView.
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<SalOrdersView>("出库单据");
        }
        /// <summary>
        /// Attached to aceOutAnaly and opens the allocation analysis view.
        /// </summary>
        private void accordionControlElement31_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<PickAnalysisView>("配货分析");
        }

        /// <summary>
        /// Attached to accordionControlElement32. The designer hides that element and
        /// InitializeAuthorities never sets it, so the menu does not show it.
        /// </summary>
        private void accordionControlElement32_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<PickView>("拣货单");
        }

        /// <summary>
        /// Attached to aceContainer and opens the container list.
        /// </summary>
        private void accordionControlElement35_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<ContainersView>("容器资料");
        }

        /// <summary>
        /// Attached to aceStaStockBalance and opens the stock balance report.
        /// </summary>
        private void accordionControlElement36_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockBalanceView>("库存结余");
        }

        /// <summary>
        /// Attached to aceStoSplit and opens a replenishment request form.
        /// </summary>
        private void aceStoSplit_Click(object sender, System.EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<SplitOrderView>("补货申请");
        }

        /// <summary>
        /// Attached to aceStoCheck and opens the stock-count order form StockCheckView0.
        /// </summary>
        private void aceStoCheck_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockCheckView0>("盘点开单");
        }

        /// <summary>
        /// Attached to aceStoCheckSearch and opens the stock-count history StockChecksView0.
        /// </summary>
        private void aceStoCheckSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockChecksView0>("盘点记录");
        }

        /// <summary>
        /// Attached to aceStoProfit and opens the count-surplus records.
        /// </summary>
        private void accordionControlElement40_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockProfitsView>("盘盈记录");
        }

        /// <summary>
        /// Attached to aceStoLoss and opens the count-shortage records.
        /// </summary>
        private void accordionControlElement41_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockLosssView>("盘亏记录");
        }

        /// <summary>
        /// Attached to aceOutPicks and opens the picking history.
        /// </summary>
        private void accordionControlElement42_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<PicksViews>("拣货记录");
        }

        /// <summary>
        /// Attached to aceOutCheck and opens order-based outbound checking.
        /// </summary>
        private void aceOutCheck_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<OutCheckView>("按单复核");
        }

        /// <summary>
        /// Attached to accordionControlElement44 and opens the rejection records. Its visibility is
        /// not set by authority, so it follows the designer and the inbound group header.
        /// </summary>
        private void accordionControlElement44_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<RejectsView>("拒收记录");
        }

        /// <summary>
        /// Attached to acePrint and opens the print settings.
        /// </summary>
        private void accordionControlElement45_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<PrintsView>("打印设置");
        }

        /// <summary>
        /// Attached to aceStoTransfer and opens a location-transfer form.
        /// </summary>
        private void accordionControlElement46_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<TransferOrderView>("货位转移");
        }

        #region 右上角菜单

        private void iExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close goes through OnFormClosing, so leaving via the menu still asks for
            // confirmation.
            this.Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // base.OnFormClosing runs first and raises FormClosing to any subscribers before the
            // prompt appears. Any answer other than OK then cancels the close.
            base.OnFormClosing(e);
            if (XtraMessageBox.Show(this, "您确认要退出吗？", "提示",
            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                //说明用户点击的是“是”
            }
            else
            {
                //说明用户点击的是“否”
                e.Cancel = true;
            }
        }

        private void iLock_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The lock dialog is shown modally with this form as owner, so the main window stays
            // blocked until the dialog closes.
            frmLock frm = new frmLock();
            frm.ShowDialog(this);
        }

        private void iChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Switching user is done by restarting the whole application; no state in this form is
            // reset.
            Application.Restart();
        }

        private void iPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The password dialog is shown modally without an owner, and its result is ignored.
            frmEditPassword frm = new frmEditPassword();
            frm.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Attached to aceStoBatchAdjust and opens a batch-adjustment form.
        /// </summary>
        private void accordionControlElement47_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<BatchAdjustView>("批号调整");
        }

        /// <summary>
        /// Attached to aceStoDestruction and opens the damage-report registration form.
        /// </summary>
        private void aceStoDestruction_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<DestructionView>("报损登记");
        }

        /// <summary>
        /// Attached to aceOutWave and opens wave allocation in WaveOrdersView.
        /// </summary>
        private void accordionControlElement49_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<WaveOrdersView>("波次配货");
        }

        /// <summary>
        /// Attached to aceStoDefect and opens the nonconforming-goods form.
        /// </summary>
        private void accordionControlElement22_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<DefectView>("不合格品");
        }

        /// <summary>
        /// Attached to acePlcPick and opens the picking policies.
        /// </summary>
        private void accordionControlElement34_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<PickPoliciesView>("拣货策略记录");
        }

        //系统管理操作
        private void accordionControlElement50_Click(object sender, EventArgs e)
        {
            // Attached to aceRole and opens role management.
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<RolesView>("角色管理");
        }

        /// <summary>
        /// Attached to aceUser and opens user management.
        /// </summary>
        private void accordionControlElement30_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<UsersView>("用户管理");
        }

        /// <summary>
        /// Attached to aceInCheck and opens inspection registration in CheckView.
        /// </summary>
        private void accordionControlElement3_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<CheckView>("验收登记");
        }

        /// <summary>
        /// Attached to aceInDoubleCheck and opens second inspection in CheckView2.
        /// </summary>
        private void accordionControlElement5_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<CheckView2>("二次验收");
        }

        /// <summary>
        /// Attached to aceOutcheckPart (loose-item check) and opens OutCheckView0.
        /// </summary>
        private void accordionControlElement8_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<OutCheckView0>("零件复核");
        }

        /// <summary>
        /// Attached to aceOutSchedule and opens task scheduling.
        /// </summary>
        private void accordionControlElement9_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<OutSchedulingView>("任务调度");
        }

        /// <summary>
        /// Attached to aceAliIn and opens traceability-code upload.
        /// </summary>
        private void aceTracecodeIn_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<TrackCodeView>("追溯码上传");
        }

        /// <summary>
        /// Attached to aceAliIns, not to the hidden field accordionControlElement1, and opens the
        /// traceability-code records.
        /// </summary>
        private void accordionControlElement1_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<TrackCodesView>("追溯码记录");
        }

        /// <summary>
        /// Attached to aceUdiIn and opens UDI code upload.
        /// </summary>
        private void aceUdiIn_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<UdiCodeView>("UDI码上传");
        }

        /// <summary>
        /// Attached to aceUdiIns and opens the UDI code records.
        /// </summary>
        private void aceUdiIns_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<UdiCodesView>("UDI码记录");
        }

        /// <summary>
        /// Attached to aceInvEntry and opens initial stock loading.
        /// </summary>
        private void aceInvEntry_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockEntryView>("库存初装");
        }

        /// <summary>
        /// Attached to acePrintTag and opens whole-label printing.
        /// </summary>
        private void acePrintTag_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<AutoPrintTagView>("整签打印");
        }

        /// <summary>
        /// Attached to aceInvEntries and opens the initial stock-loading history.
        /// </summary>
        private void aceInvEntries_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockEntrysView>("库存初装记录");
        }

        #region 在线升级
        private void iCheckUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Check returns whether a newer version exists and hands back its details through app.
            // On Yes, autoupdate.exe starts with the download address, this executable's path and
            // this process id, each quoted by BuildProcessArgs. This form does not close itself
            // after launching the updater.
            if (AutoUpdateCheck.Check(out var app))
            {
                DialogResult dr = MessageBox.Show("发现新版本，是否更新？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    Process.Start("autoupdate.exe", BuildProcessArgs(app.Url, Application.ExecutablePath, Process.GetCurrentProcess().Id.ToString()));
                }
            }
            else
            {
                MessageBox.Show("恭喜您已经是最新版本！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private static string BuildProcessArgs(params string[] args)
        {
            // Wraps each argument in double quotes and escapes embedded quotes with a backslash.
            // For example, a"b, C:\x y.exe and 1234 become "a\"b" "C:\x y.exe" "1234". A null
            // argument becomes an empty pair of quotes.
            return string.Join(" ", args.Select(arg => "\"" + arg?.Replace("\"", "\\\"") + "\""));
        }
        #endregion

        private void iAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The about dialog is shown modally without an owner.
            frmAbout about = new frmAbout();
            about.ShowDialog();
        }

        /// <summary>
        /// Attached to aceMaintain in base data and opens the maintenance-method list.
        /// </summary>
        private void aceMaintain_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<MaintainsView>("养护方式");
        }

        /// <summary>
        /// Attached to aceMaintainPlan, captioned maintenance plan, and opens StockMaintainView.
        /// </summary>
        private void aceMaintainPlan_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockMaintainView>("养护计划");
        }

        /// <summary>
        /// Attached to aceMaintains, captioned maintenance records, and opens MaintainPlansView.
        /// </summary>
        private void aceMaintains_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<MaintainPlansView>("养护记录");
        }

        /// <summary>
        /// Attached to aceNearExpiry in base data and opens the near-expiry settings list.
        /// </summary>
        private void aceNearExpiry_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<NearExpirysView>("近效期");
        }

        /// <summary>
        /// Attached to acbTransportBill and opens transport registration.
        /// </summary>
        private void acbTransportBill_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<TransportView>("运输登记");
        }

        /// <summary>
        /// Attached to aceTransportBills and opens the transport history.
        /// </summary>
        private void aceTransportBills_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<TransportsView>("运输记录");
        }

        /// <summary>
        /// Attached to acePosition and opens the storage-position list.
        /// </summary>
        private void acePosition_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<PositionsView>("存放位置");
        }

        /// <summary>
        /// Attached to aceStop and opens a sales-stop request.
        /// </summary>
        private void aceStop_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockStopView>("停售申请");
        }

        /// <summary>
        /// Attached to aceStopSearch and opens the sales-stop history.
        /// </summary>
        private void aceStopSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockStopsView>("停售记录");
        }

        /// <summary>
        /// Attached to acbConfig. No authority code is checked for this entry here.
        /// </summary>
        private void acbConfig_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<SystemConfigView>("系统配置");
        }

        /// <summary>
        /// Attached to aceStopRestore and opens a sales-stop restoration form.
        /// </summary>
        private void aceStopRestore_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockRestoreView>("停售恢复");
        }

        /// <summary>
        /// Attached to aceStopRestoreSearch and opens the restoration history.
        /// </summary>
        private void aceStopRestoreSearch_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockRestoresView>("停售恢复记录");
        }

        /// <summary>
        /// Attached to aceBatchNo and opens batch-number management.
        /// </summary>
        private void aceBatchNo_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<BatchsView>("批号管理");
        }

        /// <summary>
        /// Attached to aceNearExpiryStatistics and opens the near-expiry warning report.
        /// </summary>
        private void aceNearExpiryStatistics_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<NearExpiryStockBalanceView>("近效期预警");
        }

        /// <summary>
        /// Attached to aceStockAndDetailAnalysis and opens the stock difference analysis.
        /// </summary>
        private void aceStockAndDetailAnalysis_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockBalanceDifferenceAnalysisView>("库存差异分析");
        }

        /// <summary>
        /// Attached to aceCompanyInfo and opens the company information view.
        /// </summary>
        private void aceCompanyInfo_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<CompanyView>("企业信息");
        }

        /// <summary>
        /// Attached to aceCheckPort and opens the check-station list.
        /// </summary>
        private void aceCheckPort_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<CheckPortsView>("复核口");
        }

        /// <summary>
        /// Attached to aceOutcheckWhole (whole-case check) and opens OutCheckView1.
        /// </summary>
        private void aceOutcheckWhole_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<OutCheckView1>("整件复核");
        }

        /// <summary>
        /// Attached to aceWordload and opens the inbound and outbound workload statistics.
        /// </summary>
        private void aceWordload_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<WorkloadView>("入出库工作量统计");
        }

        /// <summary>
        /// Attached to aceStockOccupy and opens the stock occupancy statistics.
        /// </summary>
        private void aceStockOccupy_Click(object sender, EventArgs e)
        {
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<StockOccupyView>("库存占用统计");
        }

        private void iHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the fixed help document address to Process.Start so the system opens it
            // outside the application.
            Process.Start("https://alidocs.dingtalk.com/i/p/DOCUMENT_ID");
        }

        private void iOutCheckScanCode_Click(object sender, EventArgs e)
        {
            // Attached to iOutCheckScanCode and opens scan-based outbound checking.
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<OutCheckViewAlihealth>("扫码复核");
        }

        private void accordionControl_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            // Every context-button click in the accordion arrives here and is routed by the
            // button's Name. Only "acbLocationRecover", the recycle-bin button on aceLocation,
            // opens a view, LocationsRecoverView. Any other name falls to default and does
            // nothing.
            switch (e.Item.Name)
            {
                case "acbLocationRecover":
                    IDocumentService documentManager = this.GetService<IDocumentService>();
                    documentManager.CreateDocument<LocationsRecoverView>("库位恢复");
                    break;

                default:
                    break;
            }
        }

        private void iInCheckScanCode_Click(object sender, EventArgs e)
        {
            // Attached to iInCheckScanCode and opens scan-based inspection.
            IDocumentService documentManager = this.GetService<IDocumentService>();
            documentManager.CreateDocument<CheckViewAlihealth>("扫码验收");
        }

        private async void bsiNonAuthorize_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the authorization dialog modally. On OK, its Authorizationes list goes through
            // CheckAuthorizationAsync, which stops the countdown if a current system-level entry
            // is found. Cancel leaves any running countdown untouched.
            frmAuthorize frm = new frmAuthorize();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                await this.CheckAuthorizationAsync(frm.Authorizationes);
            }
        }

        private void tmrNonAuthorize_Tick(object sender, EventArgs e)
        {
            // The designer sets tmrAuthorize's Interval to 1000 ms, so each tick counts about one
            // second. The caption shows 180 minus the count, so after 45 ticks it reads
            // "…135秒后关闭…" ("closing in 135 seconds"). Type 0 picks the not-authorized wording and
            // type 1 the expired wording.
            this.authorizeSecond++;
            if (this.authorizeErrorType == 0)
            {
                this.bsiNonAuthorize.Caption = string.Format(NON_AUTHORIZE_TITLE, authorizeTip, MAX_AUTHORIZE_SECOND - this.authorizeSecond);
            }
            else
            {
                this.bsiNonAuthorize.Caption = string.Format(AUTHORIZE_EXPIRED_TITLE, authorizeTip, MAX_AUTHORIZE_SECOND - this.authorizeSecond);
            }

            // After 180 ticks, about three minutes, the counter returns to zero, the clock timer
            // stops and Application.Exit is called to shut the application down.
            if (this.authorizeSecond >= MAX_AUTHORIZE_SECOND)
            {
                this.authorizeSecond = 0;
                this.tmrTime.Stop();
                Application.Exit();
            }
        }
    }
}
