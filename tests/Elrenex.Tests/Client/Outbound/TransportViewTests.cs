/*
 * Tests saving a transport bill from checked lines. One order is checked, giving three lines.
 * Saving is refused without a shipper and then without a selected line. Two selected lines then
 * become a bill with the shipper and driver, and they are marked as sent.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class TransportViewTests : OutboundTest
    {
        public TransportViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void SavesTheCheckedLinesUnderAShipper()
        {
            Checked("SO1");
            var shipper = Store.Add("shipper", JObject.FromObject(new { Code = "SF", Name = "顺丰" }));
            var view = Show(new TransportView());
            var items = Get<GridView>(view, "gvItems");
            Pump(() => items.RowCount == 3);
            Click(Button(view, "保存"));
            Assert.Contains("请选择承运商！", Dialogs.Last());

            // The shipper lookup's list has to be loaded before its value is set.
            Pump(() => Get<LookUpEdit>(view, "leShipper").Properties.DataSource != null);
            Get<LookUpEdit>(view, "leShipper").EditValue = (string)shipper["Id"];
            Click(Button(view, "保存"));
            Assert.Contains("请勾选要交寄的复核明细！", Dialogs.Last());

            items.SelectRow(0);
            items.SelectRow(1);
            Get<TextEdit>(view, "txtDriver").Text = "张三";
            Click(Button(view, "保存"));
            Pump(() => Store.Rows("transportbill").Any());
            // Only the unselected line is still offered after saving.
            Pump(() => items.RowCount == 1);
            var bill = Store.Rows("transportbill").Single();
            // The bill takes the shipper's name from the shipper row.
            Assert.Equal("顺丰", (string)bill["ShipperName"]);
            Assert.Equal("张三", (string)bill["Driver"]);
            Assert.Equal(2, Store.Rows("transportbillitem").Count());
            Assert.Equal(2, Store.Rows("outcheckitem").Count(x => (int)x["TransportState"] == 1));
        }
    }
}
