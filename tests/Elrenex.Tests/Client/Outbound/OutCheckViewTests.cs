/*
 * Drives the order check view against the test server: a picked order is found by its code, its
 * three pick lines are checked in full and confirmed, or its box tags are generated. Each step
 * clicks a real button. Results are read back from the server's store, and Pump polls for them
 * because the view saves asynchronously.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class OutCheckViewTests : OutboundTest
    {
        public OutCheckViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void ConfirmsAPickedOrderOnceEveryLineIsChecked()
        {
            var order = Picked("SO1");
            var view = Show(new OutCheckView());
            // Searching while the code box is still empty only shows a dialog, and no lines are
            // loaded.
            Click(Button(view, "查询"));
            Assert.Contains("请输入出库单号！", Dialogs.Last());

            var items = Find(view, "SO1", 3);
            // The confirmation is answered so that the next recorded dialog is the quantity
            // mismatch, since no line has a check quantity yet.
            Answer(System.Windows.Forms.DialogResult.OK);
            Click(Button(view, "复核(&O)"));
            Assert.Contains("复核数量不等于拣货数量", Dialogs.Last());

            CheckAll(items);
            Confirm(view, "复核(&O)");
            Pump(() => (int)order["State"] == 4);
            var check = Store.Rows("outcheck").Single();
            Assert.Equal("SO1", (string)check["OrderCode"]);
            var lines = Store.Rows("outcheckitem").Where(x => (string)x["BillId"] == (string)check["Id"]).ToList();
            Assert.Equal(new[] { 1, 2, 3 }, lines.Select(x => (int)x["Rowno"]));
            // The three lines are 20 of A, 5 of A and 6 of B, each carrying its package size and
            // ware name.
            Assert.All(lines, x => Assert.True((decimal)x["PackageQty"] > 0 && (string)x["WareName"] != null));
            Assert.All(Picks(order), x => Assert.Equal(3, (int)x["State"]));
        }

        [Fact]
        public void GeneratesTheOrdersTags()
        {
            var order = Picked("SO1");
            var view = Show(new OutCheckView());
            Find(view, "SO1", 3);
            Click(Button(view, "生成箱签"));
            Pump(() => Store.Rows("printtag").Any());
            var tag = Store.Rows("printtag").Single();
            Assert.Equal((string)order["Id"], (string)tag["BillId"]);
            // Whole is 2 because the 20 whole pieces of A make two packages of 10.
            Assert.Equal(2, (int)tag["Whole"]);
            Assert.Equal(1, (int)tag["Part"]);
        }
    }
}
