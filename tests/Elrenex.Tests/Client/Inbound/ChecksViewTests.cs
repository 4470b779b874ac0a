/*
 * Tests the check-bill list against the test server. Each test stores a bill and its lines with
 * Bill, opens the view on that bill's code and presses an action button. It then checks both the
 * grid and the stored record.
 */
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class ChecksViewTests : InboundTest
    {
        public ChecksViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void CancelShowsLinesThenCancels()
        {
            var id = Bill("check", new { Code = "YS01", State = 0 }, new { WareName = "头孢", CheckQty = 4 });
            // Open waits for exactly one bill and one line, so the line's CheckQty of 4 can be
            // read at once.
            var view = Open(new ChecksView(), "YS01", 1, 1);
            Assert.Equal(4m, ((CheckItem)Items.GetRow(0)).CheckQty);

            Press(view, "取消");
            // The test waits until the grid shows state 9 before reading the store.
            Pump(() => Bills.RowCount == 1 && ((Check)Bills.GetRow(0)).State == 9);
            Assert.Equal(9, (int)Find("check", id)["State"]);
        }

        [Fact]
        public void DeleteSelected()
        {
            var id = Bill("check", new { Code = "YS02", State = 9 }, new { WareName = "头孢" });
            var view = Open(new ChecksView(), "YS02");
            Bills.SelectRow(0);
            Press(view, "删除");
            Pump(() => Bills.RowCount == 0);
            Assert.Null(Find("check", id));
        }
    }
}
