/*
 * Drives the login form and main window of the client application against the test server. It
 * covers a refused and an accepted login, the menu built from the user's authority codes, and
 * opening documents from menu elements. It also covers the licence countdown, the lock form and
 * the update check. ShowMain sets the application's MainForm through reflection, tracks and shows
 * the form, and waits until its caption carries the user's name. Private handlers are invoked by
 * name or by reflection rather than by clicking.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client
{
    public class MainFormTests : ClientTest
    {
        public MainFormTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// The main window as WmsAppliction.Run shows it after the login.
        /// </summary>
        private MainForm ShowMain()
        {
            var form = new MainForm();
            // The application's MainForm property is set through reflection to the new form.
            typeof(Elrenex.Windows.Forms.Application).GetProperty("MainForm").SetValue(App, form);
            Track(form);
            form.Show();
            // A caption starting with the user's name and a dash marks that the form has loaded
            // the user.
            Pump(() => form.Text.StartsWith(App.User.Name + "-"));
            Idle();
            return form;
        }

        private void WaitDone(Task task)
        {
            Pump(() => task.IsCompleted);
        }

        [Fact]
        public void LoginRefusedThenAccepted()
        {
            var login = new frmLogin();
            Track(login);
            login.Show();
            Get<TextEdit>(login, "txtUsername").Text = "admin";
            Get<TextEdit>(login, "txtPassword").Text = "wrong";
            Click(Get<SimpleButton>(login, "btnLogin"));
            // The wrong password must raise a dialog starting with 登录失败 before the right one is
            // tried on the same form.
            Pump(() => Dialogs.Any(d => d.StartsWith("登录失败")));

            Get<TextEdit>(login, "txtPassword").Text = "123456";
            Click(Get<SimpleButton>(login, "btnLogin"));
            Pump(() => login.DialogResult == DialogResult.OK);
            Assert.Equal("admin", App.User.Username);
        }

        [Fact]
        public void MenuFollowsTheUsersAuthorityCodes()
        {
            // The role gets every stored authority code except those starting with bd.unit. The
            // units element must therefore be hidden while aceBd and aceStorage stay visible.
            var codes = Server.Server.Store.Rows("authority").Select(x => (string)x["Code"]).Where(x => !x.StartsWith("bd.unit"));
            var role = Server.Server.Store.Add("role", new JObject { ["Name"] = "保管员", ["Authorities"] = new JArray(codes) });
            // The password is stored as its MD5 hash, while LoginAsync below is given the plain
            // text.
            Server.Server.Store.Add("user", new JObject { ["Username"] = "li", ["Name"] = "李四", ["Password"] = "123456".ToMD5(), ["Roles"] = new JArray(role["Id"]) });
            // The test expects LoginAsync to return null for this login before the main window is
            // shown.
            Assert.Null(Wait(App.LoginAsync("li", "123456")));

            var main = ShowMain();

            Assert.False(Get<AccordionControlElement>(main, "aceUnit").Visible);
            Assert.True(Get<AccordionControlElement>(main, "aceBd").Visible);
            Assert.True(Get<AccordionControlElement>(main, "aceStorage").Visible);
            Assert.Equal("李四", Get<BarItem>(main, "iAccount").Caption);
        }

        [Fact]
        public void MenuElementOpensItsDocumentOnce()
        {
            var main = ShowMain();
            // Calling the handler twice must still leave a single document, captioned 计量单位 and
            // holding a UnitsView.
            Call(main, "aceBdUnit_Click", main, EventArgs.Empty);
            Call(main, "aceBdUnit_Click", main, EventArgs.Empty);
            Idle();

            var document = Assert.Single(main.DocumentManager.View.Documents);
            Assert.Equal("计量单位", document.Caption);
            Assert.IsType<Elrenex.Wms.Client.Views.UnitsView>(document.Control);
        }

        [Fact]
        public void EveryMenuElementOpensItsViewWithoutAnError()
        {
            var main = ShowMain();
            // Every non-public instance method named ace…_Click with two parameters counts as a
            // menu handler and is invoked the way a click would call it.
            var handlers = typeof(MainForm).GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Where(m => m.Name.StartsWith("ace") && m.Name.EndsWith("_Click") && m.GetParameters().Length == 2).ToList();
            foreach (var handler in handlers)
            {
                handler.Invoke(main, new object[] { main, EventArgs.Empty });
            }
            Idle(3000);

            // The document count may be one short of the handler count, but no more.
            Assert.True(main.DocumentManager.View.Documents.Count() >= handlers.Count - 1);
            // A document whose control is a View with no child controls counts as a view that
            // failed to build.
            Assert.DoesNotContain(main.DocumentManager.View.Documents, d => d.Control.GetType().Name.EndsWith("View") && d.Control.Controls.Count == 0);
            Assert.Empty(Dialogs);
        }

        [Fact]
        public void LicenceRefusalStartsTheCountdown()
        {
            var main = ShowMain();
            // The authorization check runs to completion. The countdown timer must then be enabled
            // and the status item must show 系统未授权.
            WaitDone(main.CheckAuthorizeAsync());

            Assert.True(Get<Timer>(main, "tmrAuthorize").Enabled);
            Assert.Contains("系统未授权", Get<BarItem>(main, "bsiNonAuthorize").Caption);
        }

        [Fact]
        public void LockOpensOnlyWithThePassword()
        {
            var main = ShowMain();
            Form locked = null;
            var stayedOpen = false;
            // The callback tries a wrong password first. It then calls Close and records whether
            // the form is still visible, and finally unlocks with the right password.
            Answer(form =>
            {
                locked = form;
                Get<TextEdit>(form, "txtPassword").Text = "wrong";
                Click(Get<SimpleButton>(form, "btnUnlock"));
                form.Close();
                stayedOpen = form.Visible;
                Get<TextEdit>(form, "txtPassword").Text = "123456";
                Click(Get<SimpleButton>(form, "btnUnlock"));
            });
            Answer(DialogResult.OK);
            Call(main, "iLock_ItemClick", null, null);

            Assert.IsType<frmLock>(locked);
            // Close did not hide the form while it was still locked, but the right password did.
            Assert.True(stayedOpen);
            Assert.False(locked.Visible);
            Assert.Contains(Dialogs, d => d.Contains("密码错误"));
        }

        [Fact]
        public void UpdateCheckAnswersUpToDateOrStartsTheUpdater()
        {
            var main = ShowMain();
            Call(main, "iCheckUpdate_ItemClick", null, null);
            Assert.Contains("恭喜您已经是最新版本！", Dialogs.Last());

            var app = Server.Server.Store.Rows("app").Single(x => (string)x["Code"] == "0003");
            app["Version"] = "9.9.9.9";
            app["Url"] = "http://127.0.0.1/wms-9.9.9.9.zip";
            // The updater's arguments are read from autoupdate.log in the base directory. The old
            // log is deleted first, and the current directory is set to the base directory before
            // Yes starts the update.
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "autoupdate.log");
            File.Delete(log);
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Answer(DialogResult.Yes);
            Call(main, "iCheckUpdate_ItemClick", null, null);

            Assert.Contains("发现新版本，是否更新？", Dialogs.Last());
            Pump(() => File.Exists(log) && File.ReadAllText(log).EndsWith(Environment.NewLine));
            // The log line is split on tabs: the first field must be the download Url and the
            // third this test process's Id.
            var args = File.ReadAllText(log).Trim().Split('\t');
            Assert.Equal("http://127.0.0.1/wms-9.9.9.9.zip", args[0]);
            Assert.Equal(System.Diagnostics.Process.GetCurrentProcess().Id.ToString(), args[2]);
        }
    }
}
