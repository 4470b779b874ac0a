/*
 * Tests login and authorities. A user whose only role lacks one authority sees that authority's
 * button disabled while others stay enabled. A wrong password is refused.
 */
using System.Linq;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.SystemViews
{
    public class AccountTests : ClientTest
    {
        public AccountTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void MissingAuthorityDisablesItsButton()
        {
            // The codes are copied from the store's only role, minus bd.customer.delete.
            var codes = Server.Server.Store.Get("role").Single()["Authorities"].Where(x => (string)x != "bd.customer.delete");
            var role = Server.Server.Store.Add("role", new JObject { ["Code"] = "clerk", ["Name"] = "录入员", ["Authorities"] = new JArray(codes) });
            // The clerk user is linked to the new role through Roles, an array of role ids.
            Server.Server.Store.Add("user", new JObject { ["Code"] = "clerk", ["Name"] = "录入员", ["Username"] = "clerk", ["Password"] = "e14fcd72fc01736928c70c08a0328de5", ["Roles"] = new JArray(role["Id"]) });
            // LoginAsync yields null on success, as asserted here, and a non-null result when
            // refused, as in the next test.
            Assert.Null(Wait(App.LoginAsync("clerk", "123456")));

            Assert.False(App.HasAuthority("bd.customer.delete"));
            var view = Show(new CustomersView());
            Assert.False(Get<SimpleButton>(view, "btnDelete").Enabled);
            Assert.True(Get<SimpleButton>(view, "btnAdd").Enabled);
        }

        [Fact]
        public void LoginRefusedForWrongPassword()
        {
            Assert.NotNull(Wait(App.LoginAsync("admin", "654321")));
        }
    }
}
