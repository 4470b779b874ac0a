/*
 * Tests the company settings view, which edits a single company record. The constructor empties
 * the store's company list, so each test starts without one. The tests check that the first save
 * creates the record and later saves update it. They check that the stored record loads and that
 * enterprise ids are filled from the alihealthent resource by name. They check that an empty name
 * is refused.
 */
using System.Linq;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.SystemViews
{
    public class CompanyViewTests : SystemViewTest
    {
        public CompanyViewTests(ServerFixture server) : base(server)
        {
            server.Server.Store.Get("company").Clear();
        }

        [Fact]
        public void FirstSaveCreatesTheRecordThenSavesUpdateIt()
        {
            var view = new CompanyView();
            var bindingSource = Get<System.Windows.Forms.BindingSource>(view, "bindingSource");
            // blank holds the view's initial DataSource, so the wait below can see when loading
            // replaces it.
            var blank = bindingSource.DataSource;
            Show(view);
            Pump(() => bindingSource.DataSource != blank);
            Get<TextEdit>(view, "txtName").Text = "华康医药";
            Get<TextEdit>(view, "txtCode").Text = "HK";
            Click(Get<SimpleButton>(view, "btnSave"));
            // Once the saved record carries an Id, the second save updates it; Assert.Single
            // checks that no second company was added.
            Pump(() => ((Company)bindingSource.DataSource).Id != null);

            Get<TextEdit>(view, "txtAppId").Text = "app-1";
            Click(Get<SimpleButton>(view, "btnSave"));
            var company = Server.Server.Store.Get("company").Single();
            Pump(() => (string)company["AppId"] == "app-1");
            Assert.Equal("HK", (string)company["Code"]);
            Assert.Single(Server.Server.Store.Get("company"));
        }

        [Fact]
        public void LoadsTheStoredCompanyAndLooksUpItsEnterpriseInfo()
        {
            Server.Server.Store.Add("company", JObject.FromObject(new { Name = "华康医药", Code = "HK" }));
            // The enterprise record is matched by the same name as the company, which btnEntInfo
            // looks up.
            Server.Server.Store.Add("alihealthent", JObject.FromObject(new { Name = "华康医药", EntId = "E100", RefEntId = "R200" }));
            var view = Show(new CompanyView());
            Pump(() => Get<TextEdit>(view, "txtCode").Text == "HK");

            Click(Get<SimpleButton>(view, "btnEntInfo"));
            Pump(() => Get<TextEdit>(view, "txtEntId").Text == "E100");
            Assert.Equal("R200", Get<TextEdit>(view, "txtRefEntId").Text);
        }

        [Fact]
        public void EmptyNameIsAskedForAndNotSaved()
        {
            var view = Show(new CompanyView());
            Click(Get<SimpleButton>(view, "btnEntInfo"));
            // With the name empty, the lookup is refused with a prompt for the name.
            Assert.Contains("请输入企业名称！", Dialogs.Last());

            Click(Get<SimpleButton>(view, "btnSave"));
            // Idle lets any pending save finish before the store is checked.
            Idle();
            Assert.Empty(Server.Server.Store.Get("company"));
        }
    }
}
