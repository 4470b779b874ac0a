/*
 * Checks that the config view shows a setting read from the server store and writes a changed
 * value back once the user confirms the save prompt. The entry with code 900001 is altered in the
 * store before the view opens, so the load can be seen in the view's text box.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.SystemViews
{
    public class SystemConfigViewTests : SystemViewTest
    {
        public SystemConfigViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void LoadsTheStoredSettingsAndSavesTheChangedOnes()
        {
            var url = Server.Server.Store.Get("config").Single(x => (string)x["Code"] == "900001");
            url["Value"] = "http://trace.example/api";
            var view = Show(new SystemConfigView());
            var txtUrl = Get<TextEdit>(view, "txtAlihealthUrl");
            Pump(() => txtUrl.Text == "http://trace.example/api");

            txtUrl.Text = "http://trace.example/v2";
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnSave"));
            Pump(() => (string)url["Value"] == "http://trace.example/v2");
            Assert.Contains("确认要保存配置吗？", Dialogs.Last());
        }
    }
}
