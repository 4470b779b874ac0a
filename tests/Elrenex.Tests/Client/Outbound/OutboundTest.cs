using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web.Reqeust;
using Newtonsoft.Json.Linq;

namespace Elrenex.Tests.Client.Outbound
{
    /// <summary>
    /// Outbound records start empty for each test; an out order is entered with two lines:
    /// 25 of ware A in packages of 10 (two whole packages and 5 pieces) and 6 of ware B in packages of 12.
    /// The stock is 100 of each, their batches at location 511.
    /// </summary>
    public abstract class OutboundTest : ClientTest
    {
        protected OutboundTest(ServerFixture server) : base(server)
        {
            lock (Store.SyncRoot)
            {
                foreach (var resource in new[] { "outorder", "outorderitem", "pick", "pickitem", "waveorder", "outcheck", "outcheckitem", "transportbill", "transportbillitem", "printtag", "printtagitem", "policy/pick", "container", "shipper", "stockbalance" })
                {
                    Store.Get(resource).Clear();
                }
                Store.Add("stockbalance", JObject.FromObject(new { WareId = "A", BatchNo = "B1", LocationId = "511", Qualified = true, Qty = 100m }));
                Store.Add("stockbalance", JObject.FromObject(new { WareId = "B", BatchNo = "B2", LocationId = "511", Qualified = true, Qty = 100m }));
            }
        }

        protected WmsServer.Store Store => Server.Server.Store;

        protected JObject Order(string code, int state = 0)
        {
            var order = Store.Add("outorder", JObject.FromObject(new { Code = code, State = state, CustomerName = "华东医药", BillDate = "2024-05-01" }));
            Store.Add("outorderitem", JObject.FromObject(new { BillId = (string)order["Id"], Rowno = 1, WareId = "A", WareCode = "A01", WareName = "阿莫西林", BatchNo = "B1", PackageQty = 10, Qty = 25 }));
            Store.Add("outorderitem", JObject.FromObject(new { BillId = (string)order["Id"], Rowno = 2, WareId = "B", WareCode = "B01", WareName = "布洛芬", BatchNo = "B2", PackageQty = 12, Qty = 6 }));
            return order;
        }

        /// <summary>
        /// An order with its pick orders generated (and completed) through the program's client.
        /// </summary>
        protected JObject Picked(string code, bool complete = true)
        {
            var order = Order(code);
            Assert(Wait(Client.ExecuteAsync(new GeneratePickOrderRequest { Ids = { (string)order["Id"] } })));
            if (complete)
            {
                var request = new CompletePickOrderRequest();
                request.Ids.AddRange(Picks(order).Select(x => (string)x["Id"]));
                Assert(Wait(Client.ExecuteAsync(request)));
            }
            return order;
        }

        /// <summary>
        /// A picked order checked in full through the program's client.
        /// </summary>
        protected void Checked(string code)
        {
            var order = Picked(code);
            var request = new ConfirmOutCheckRequest { Id = (string)order["Id"] };
            foreach (var line in Store.Rows("pickitem").Where(x => (string)x["SourceId"] == (string)order["Id"]).ToList())
            {
                request.Items.Add(new Elrenex.Wms.Web.Domain.OutCheckItem { SourceItemId = (string)line["Id"], WareId = (string)line["WareId"], Qty = (decimal)line["Qty"] });
            }
            Assert(Wait(Client.ExecuteAsync(request)));
        }

        protected JObject[] Picks(JObject order)
        {
            return Store.Rows("pick").Where(x => (string)x["SourceId"] == (string)order["Id"]).OrderBy(x => (int)x["Type"]).ToArray();
        }

        private static void Assert(Elrenex.Wms.Web.WebResponse response)
        {
            Xunit.Assert.True(response.IsSuccess(), response.Msg);
        }

        /// <summary>
        /// Enters the code in a check view, searches and waits for its lines; CheckAll checks every line in full.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView Find(System.Windows.Forms.Control view, string code, int lines)
        {
            Get<TextEdit>(view, "txtCode").Text = code;
            Click(Button(view, "查询"));
            var items = Get<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gvItems");
            Pump(() => items.RowCount == lines);
            return items;
        }

        protected static void CheckAll(DevExpress.XtraGrid.Views.Grid.GridView items)
        {
            var column = items.Columns.First(x => x.FieldName == "CheckQty");
            for (int i = 0; i < items.RowCount; i++)
            {
                items.SetRowCellValue(i, column, items.GetRowCellValue(i, items.Columns.First(x => x.FieldName == "Qty")));
            }
        }

        /// <summary>
        /// The view's button whose caption starts with the text.
        /// </summary>
        protected static SimpleButton Button(Control view, string text)
        {
            return All(view).OfType<SimpleButton>().First(x => x.Text.StartsWith(text));
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>
        /// Answers the question with OK and clicks.
        /// </summary>
        protected void Confirm(Control view, string text)
        {
            Answer(DialogResult.OK);
            Click(Button(view, text));
        }
    }
}
