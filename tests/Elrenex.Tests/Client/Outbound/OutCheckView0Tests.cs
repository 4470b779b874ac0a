/*
 * Tests the outbound check by box code for a part pick. The test generates the order's picks,
 * creates a part task in container ZZX01 and completes all picks. The view then checks everything
 * found under that box and confirms 复核.
 */
using System.Linq;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Reqeust;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class OutCheckView0Tests : OutboundTest
    {
        public OutCheckView0Tests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void ConfirmsThePartPickInTheBox()
        {
            var order = Order("SO1");
            Wait(Client.ExecuteAsync(new GeneratePickOrderRequest { Ids = { (string)order["Id"] } }));
            var part = Picks(order)[1];
            var container = Store.Add("container", JObject.FromObject(new { Code = "ZZX01", State = 0 }));
            Wait(Client.ExecuteAsync(new PickOrderCreatePartTaskRequest { Id = (string)part["Id"], ContainerId = (string)container["Id"] }));
            var complete = new CompletePickOrderRequest();
            complete.Ids.AddRange(Picks(order).Select(x => (string)x["Id"]));
            Wait(Client.ExecuteAsync(complete));

            var view = Show(new OutCheckView0());
            Click(Button(view, "查询"));
            // Querying before any box code is entered only raises the 请输入箱码！ prompt.
            Assert.Contains("请输入箱码！", Dialogs.Last());
            // Searching ZZX01 must find 2 rows, and all of them are checked before 复核.
            CheckAll(Find(view, "ZZX01", 2));
            Confirm(view, "复核");
            // Once the part pick reaches state 3, the store holds a single outcheck of Type 1 and
            // the order is in state 3.
            Pump(() => (int)part["State"] == 3);
            Assert.Equal(1, (int)Store.Rows("outcheck").Single()["Type"]);
            Assert.Equal(3, (int)order["State"]);
        }
    }
}
