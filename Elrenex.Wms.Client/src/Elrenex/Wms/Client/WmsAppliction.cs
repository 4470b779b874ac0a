/*
 * Starts the client: it builds services from appsettings.json, shows the login dialog, then runs
 * the main form. LoginAsync sets credentials on the shared web client. It then requests login, the
 * current user and that user's authority codes, in that order, and stops at the first failure.
 * Only on full success are User and the authority set replaced, and HasAuthority answers from that
 * set.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Elrenex.Wms.Client
{
    /// <summary>
    /// 仓储管理客户端程序
    /// </summary>
    public class WmsAppliction : Elrenex.Windows.Forms.Application<WmsAppliction>
    {
        /// <summary>
        /// Starts empty, so HasAuthority is false for every code until a login succeeds.
        /// </summary>
        private ISet<string> authorities = new HashSet<string>();

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// 打印连接字符串（服务器原样给出）
        /// </summary>
        public string PrintConnectionStringBase64String { get; set; }

        /// <summary>
        /// 当前用户是否有此权限
        /// </summary>
        public bool HasAuthority(string code)
        {
            // The set uses the default string comparer, so matching is exact and case-sensitive.
            return authorities.Contains(code);
        }

        /// <summary>
        /// 读取 appsettings.json，建立服务，登录后打开主窗体。
        /// </summary>
        public override void Run()
        {
            // Runs before any form is created, so ServiceProvider is set by the time LoginAsync
            // needs the web client. AddJsonFile without optional throws if the file is missing.
            this.ConfigureServices(new ConfigurationBuilder()
                .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
                .AddJsonFile("appsettings.json")
                .Build());

            // Called before any form or control is created.
            System.Windows.Forms.Application.EnableVisualStyles();
            using (var login = new frmLogin())
            {
                // Any result but OK, including closing the dialog, ends Run without showing the
                // main form.
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            var mainForm = new MainForm();
            // The authority check starts each time the main form raises Shown, and the async
            // lambda makes the handler async void.
            mainForm.Shown += async (sender, e) => await mainForm.CheckAuthorizeAsync();
            this.Run(mainForm);
        }

        /// <summary>
        /// 建立各窗体用 GetService 取得的服务；文档服务在主窗体建立后才取得。
        /// </summary>
        public void ConfigureServices(IConfiguration configuration)
        {
            // One instance serves both IWebClient and PrintService, so credentials set at login
            // apply to both.
            var webClient = new DefaultWebClient(configuration["serverUrl"]);
            var services = new ServiceCollection();
            services.AddSingleton(configuration);
            services.AddSingleton<IWebClient>(webClient);
            services.AddSingleton<IPrintService>(new PrintService(webClient));
            // Registered as a factory, so it runs when the service is first resolved. If MainForm
            // is not set yet, reading DocumentManager throws.
            services.AddSingleton<IDocumentService>(provider => new DocumentManagerService(((MainForm)this.MainForm).DocumentManager));
            this.ServiceProvider = services.BuildServiceProvider();
        }

        /// <summary>
        /// 以此用户名和密码签名登录，取得用户和权限；成功返回 null，否则返回错误信息。
        /// </summary>
        public async Task<string> LoginAsync(string username, string password)
        {
            // The requests below carry no credentials of their own, so they depend on these two
            // assignments.
            var client = (IWebClient)this.ServiceProvider.GetService(typeof(IWebClient));
            client.Username = username;
            client.Password = password;

            var login = await client.ExecuteAsync(new LoginRequest());
            if (!login.IsSuccess())
            {
                // Each failed step returns the server's Msg, and User and the authority set keep
                // their previous values.
                return login.Msg;
            }
            var user = await client.ExecuteAsync(new GetUserRequest());
            if (!user.IsSuccess())
            {
                return user.Msg;
            }
            // The Id from the user just fetched picks whose authority codes are loaded.
            var codes = await client.ExecuteAsync(new QueryUserAuthorityRequest { UserId = user.Data.Id });
            if (!codes.IsSuccess())
            {
                return codes.Msg;
            }

            this.User = user.Data;
            // A null Data gives an empty set, so the user has no authorities instead of the
            // constructor throwing.
            this.authorities = new HashSet<string>(codes.Data ?? new List<string>());
            return null;
        }
    }
}
