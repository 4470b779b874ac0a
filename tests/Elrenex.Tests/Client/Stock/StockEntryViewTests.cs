/*
 * Tests the stock entry view. A ware is found by code and its first source row added as a line,
 * which gets a batch, expiry and quantity. The bill is then saved with a code and owner, and the
 * stored bill and line are read back from the server's store.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class StockEntryViewTests : StockITest
    {
        public StockEntryViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void SaveCreatesEntryWithLines()
        {
            var owner = Add("owner", new { Code = "HZ01", Name = "华东货主" });
            Add("ware", new { Code = "W-SE", Name = "阿莫西林胶囊", Spec = "0.25g*24" });
            var view = Show(new StockEntryView());
            Get<TextEdit>(view, "txtFind").Text = "W-SE";
            Click(Get<SimpleButton>(view, "btnQuery"));
            Idle();
            AddFirstSourceRow(view);
            var lines = Get<GridView>(view, "gvItems");
            Set(lines, 0, "BatchNo", "B2401");
            Set(lines, 0, "ExpireDate", "2027-01-31");
            Set(lines, 0, "Qty", 100m);
            Get<TextEdit>(view, "txtCode").Text = "SE-NEW";
            Get<LookUpEdit>(view, "leOwner").EditValue = (string)owner["Id"];
            Click(Get<SimpleButton>(view, "btnSave"));

            Pump(() => lines.RowCount == 0);
            // OwnerName is expected to come from the owner record chosen by id in leOwner.
            var bill = Server.Server.Store.Get("stockentry").Single(x => (string)x["Code"] == "SE-NEW");
            Assert.Equal("华东货主", (string)bill["OwnerName"]);
            var item = Server.Server.Store.Get("stockentryitem").Single(x => (string)x["BillId"] == (string)bill["Id"]);
            Assert.Equal("阿莫西林胶囊", (string)item["WareName"]);
            Assert.Equal(100m, (decimal)item["Qty"]);
            Assert.True(Alerted("保存成功!"));
        }

        [Fact]
        public void OwnerLeftEmptyIsRefused()
        {
            Add("ware", new { Code = "W-SE2", Name = "维生素C片" });
            var view = Show(new StockEntryView());
            AddFirstSourceRow(view);
            Get<TextEdit>(view, "txtCode").Text = "SE-NOOWNER";
            Click(Get<SimpleButton>(view, "btnSave"));

            // No owner is set, so the save must be refused with a notice and no bill with this
            // code stored.
            Pump(() => Alerted("请选择货主！"));
            Assert.DoesNotContain(Server.Server.Store.Get("stockentry"), x => (string)x["Code"] == "SE-NOOWNER");
        }
    }
}
