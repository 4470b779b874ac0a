/*
 * Tests the putaway list, whose bills are stored as entryorder with lines under entryorderitem. 取消
 * moves a bill to state 9. Deleting a selected bill removes the bill and its lines.
 */
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class PutawaysViewTests : InboundTest
    {
        public PutawaysViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void CancelShowsLinesThenCancels()
        {
            var id = Bill("entryorder", new { Code = "SJ01", State = 0 }, new { WareName = "阿司匹林", LocationName = "A-01-01" });
            var view = Open(new PutawaysView(), "SJ01", 1, 1);
            // The line's LocationName A-01-01 is read from the Items grid of the focused bill.
            Assert.Equal("A-01-01", ((PutwayItem)Items.GetRow(0)).LocationName);

            Press(view, "取消");
            Pump(() => Bills.RowCount == 1 && ((Putaway)Bills.GetRow(0)).State == 9);
            Assert.Equal(9, (int)Find("entryorder", id)["State"]);
        }

        [Fact]
        public void DeleteSelectedWithItsLines()
        {
            var id = Bill("entryorder", new { Code = "SJ02", State = 9 }, new { WareName = "阿司匹林" });
            var view = Open(new PutawaysView(), "SJ02", 1, 1);
            Bills.SelectRow(0);
            Press(view, "删除");
            Pump(() => Bills.RowCount == 0);
            Assert.Null(Find("entryorder", id));
            // Lines are matched by BillId because Bill stores them under the resource name plus
            // item.
            Assert.DoesNotContain(Server.Server.Store.Rows("entryorderitem"), x => (string)x["BillId"] == id);
        }
    }
}
