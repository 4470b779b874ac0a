/*
 * Tests the outbound check of a whole pick found by its box code. After the whole task is created
 * and the pick completed, the box code stored on the pick's line finds the order. An unknown code
 * finds none.
 */
using System.Linq;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Reqeust;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class OutCheckView1Tests : OutboundTest
    {
        public OutCheckView1Tests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void ConfirmsTheWholePickOfTheBoxCode()
        {
            var order = Order("SO1");
            Wait(Client.ExecuteAsync(new GeneratePickOrderRequest { Ids = { (string)order["Id"] } }));
            var whole = Picks(order)[0];
            Wait(Client.ExecuteAsync(new PickOrderCreateWholeTaskRequest { Id = (string)whole["Id"] }));
            var complete = new CompletePickOrderRequest();
            complete.Ids.Add((string)whole["Id"]);
            Wait(Client.ExecuteAsync(complete));
            // The box code is taken from the single stored line of the completed whole pick.
            var boxCode = (string)Store.Rows("pickitem").Single(x => (string)x["BillId"] == (string)whole["Id"])["BoxCode"];

            var view = Show(new OutCheckView1());
            Get<DevExpress.XtraEditors.TextEdit>(view, "txtCode").Text = "NOBOX";
            Click(Button(view, "查询"));
            Idle();
            // The unknown code NOBOX leaves the order grid empty.
            Assert.Equal(0, Get<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gvOrders").RowCount);

            CheckAll(Find(view, boxCode, 1));
            Confirm(view, "复核");
            Pump(() => (int)whole["State"] == 3);
            // The single saved check line holds a quantity of 20.
            Assert.Equal(20m, (decimal)Store.Rows("outcheckitem").Single()["Qty"]);
        }
    }
}
