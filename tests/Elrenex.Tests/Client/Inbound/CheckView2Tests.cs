using System.Linq;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class CheckView2Tests : InboundTest
    {
        public CheckView2Tests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void ConfirmRecordsSecondCheckerAndQuantities()
        {
            var checker = (string)Server.Server.Store.Add("user", JObject.FromObject(new { Name = "张三", Username = "zhangsan" }))["Id"];
            var id = Bill("check", new { Code = "EC01", State = 0, CheckId1 = checker }, new { WareName = "头孢", Qty = 10, CheckQty = 10 });
            Bill("check", new { Code = "EC01", State = 2, CheckId1 = checker });
            var view = Open(new CheckView2(), "EC01", 1, 1);

            Items.SetRowCellValue(0, Items.Columns.Single(x => x.FieldName == "CheckQty"), 8m);
            Press(view, "确认");
            Pump(() => Bills.RowCount == 0);
            var check = Find("check", id);
            Assert.Equal(2, (int)check["State"]);
            Assert.Equal((string)App.User.Name, (string)check["CheckName2"]);
            Assert.Equal(8m, (decimal)Server.Server.Store.Rows("checkitem").Single(x => (string)x["BillId"] == id)["CheckQty"]);
            var putaway = Server.Server.Store.Rows("entryorder").Single(x => (string)x["SourceId"] == id);
            Assert.Equal(("EC01", 8m), ((string)putaway["SourceCode"], (decimal)putaway["Qty"]));
        }

        [Fact]
        public void SameCheckerIsRefused()
        {
            var id = Bill("check", new { Code = "EC02", State = 0, CheckId1 = App.User.Id }, new { WareName = "头孢", Qty = 10 });
            var view = Open(new CheckView2(), "EC02", 1, 1);
            Press(view, "确认");
            Pump(() => Dialogs.Count == 1);
            Assert.Contains("二次验收人不能与验收人相同！", Dialogs[0]);
            Assert.Equal(0, (int)Find("check", id)["State"]);
        }
    }
}
