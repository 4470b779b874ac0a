/*
 * Runs one set of record view tests against each of four bill resources. The generic base seeds
 * its two bills under the resource name a subclass passes, and xUnit runs every inherited [Fact]
 * once per concrete subclass. Tests open the view and wait for both bills. They then focus a row
 * and press a button in the view's buttons panel with the confirmation pre-answered, and read the
 * bill's State back from the store as a string. Subclasses add tests of their own, such as the
 * stock effects of auditing or completing.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    /// <summary>
    /// The record views of stop, restore, defect and destruction bills: the same jobs, each view with its own requests.
    /// Bills S001 (id 901, pending, one line) and S002 (902, audited) of the resource.
    /// </summary>
    public abstract class StockBillsViewTests<TView> : StockIITest where TView : Control, new()
    {
        /// <summary>
        /// Name of the bill resource; its lines live under the same name with item appended.
        /// </summary>
        private readonly string resource;

        protected StockBillsViewTests(ServerFixture server, string resource) : base(server)
        {
            this.resource = resource;
            var store = server.Server.Store;
            store.Get(resource).Clear();
            store.Get(resource + "item").Clear();
            store.Add(resource, JObject.FromObject(new { Id = "901", Code = "S001", BillDate = "2024-05-01", State = 0, ClientName = "华东医药" }));
            store.Add(resource, JObject.FromObject(new { Id = "902", Code = "S002", BillDate = "2024-06-01", State = 1 }));
            store.Add(resource + "item", JObject.FromObject(new { BillId = "901", WareCode = "W01", WareName = "阿莫西林胶囊", Qty = 5 }));
        }

        protected TView View { get; private set; }

        protected GridView Bills => Get<GridView>(View, "gvBills");

        /// <summary>
        /// State is read through a string cast of the stored JSON value, so the tests compare
        /// against "0", "1", "2" and "9".
        /// </summary>
        protected string State(string id) => (string)Server.Server.Store.Find(resource, id)["State"];

        /// <summary>
        /// A field of the grid's first row.
        /// </summary>
        protected static object Field(GridView grid, string name)
        {
            // Reads the property by reflection because the row type differs per view. An empty
            // grid or a wrong property name makes this throw.
            var row = grid.GetRow(0);
            return row.GetType().GetProperty(name).GetValue(row);
        }

        protected TView Open()
        {
            View = Show(new TView());
            // Both seeded bills must be listed before a test acts. ShowsLinesOfFocusedBill expects
            // S001's line without focusing a row itself.
            Pump(() => Bills.RowCount == 2);
            return View;
        }

        protected void Act(string text, int row)
        {
            // The row is focused and the confirmation answered with OK before the click. Single
            // needs exactly one button in the panel with this exact text, so a missing or repeated
            // label throws.
            Bills.FocusedRowHandle = row;
            Answer(DialogResult.OK);
            Click(Get<FlowLayoutPanel>(View, "buttons").Controls.OfType<SimpleButton>().Single(x => x.Text == text));
        }

        [Fact]
        public void SearchesByCode()
        {
            Open();
            Get<SearchControl>(View, "beFind").Text = "S002";
            Click(Get<SimpleButton>(View, "btnSearch"));
            Pump(() => Bills.RowCount == 1 && Field(Bills, "Code") as string == "S002");
        }

        [Fact]
        public void ShowsLinesOfFocusedBill()
        {
            Open();
            var items = Get<GridView>(View, "gvItems");
            Pump(() => items.RowCount == 1 && Field(items, "WareName") as string == "阿莫西林胶囊");
            // State 0 is expected to display as 待审核.
            Assert.Equal("待审核", Bills.GetFocusedRowCellDisplayText(Bills.Columns.Single(x => x.FieldName == "State")));
        }

        [Fact]
        public void Audits()
        {
            Open();
            Act("审核", 0);
            Pump(() => State("901") == "1");
            Assert.Contains("您确认要审核单据S001吗？", Dialogs.Last());
        }

        [Fact]
        public void UnAudits()
        {
            Open();
            Act("反审核", 1);
            Pump(() => State("902") == "0");
        }

        [Fact]
        public void Cancels()
        {
            Open();
            Act("取消", 0);
            Pump(() => State("901") == "9");
        }

        [Fact]
        public void AuditOfAuditedBillIsRefused()
        {
            Open();
            // S002 is already audited, so auditing it must warn and leave its state at "1".
            Act("审核", 1);
            Pump(() => Dialogs.Count > 0);
            Assert.Contains("请选择待审核的单据！", Dialogs.Last());
            Assert.Equal("1", State("902"));
        }

        [Fact]
        public void ActionWithNoBillIsRefused()
        {
            Open();
            Get<SearchControl>(View, "beFind").Text = "none";
            Click(Get<SimpleButton>(View, "btnSearch"));
            Pump(() => Bills.RowCount == 0);
            // Row −1 focuses nothing, since the search for none has emptied the grid, so
            // cancelling must be refused.
            Act("取消", -1);
            Pump(() => Dialogs.Count > 0);
            Assert.Contains("请选择要取消的单据！", Dialogs.Last());
        }
    }

    public class StockStopsViewTests : StockBillsViewTests<StockStopsView>
    {
        public StockStopsViewTests(ServerFixture server) : base(server, "stop")
        {
        }

        [Fact]
        public void SearchesByStateAndDate()
        {
            Open();
            // Index 2 of the state filter is expected to list only the audited S002. Back at index
            // 0, the end date 2024-05-15 keeps S001 of 2024-05-01 and drops S002 of 2024-06-01.
            Get<ComboBoxEdit>(View, "cbState").SelectedIndex = 2;
            Click(Get<SimpleButton>(View, "btnSearch"));
            Pump(() => Bills.RowCount == 1 && Field(Bills, "Code") as string == "S002");

            Get<ComboBoxEdit>(View, "cbState").SelectedIndex = 0;
            Get<DateEdit>(View, "deEnd").EditValue = new System.DateTime(2024, 5, 15);
            Click(Get<SimpleButton>(View, "btnSearch"));
            Pump(() => Bills.RowCount == 1 && Field(Bills, "Code") as string == "S001");
        }

        [Fact]
        public void AuditMakesTheStockUnqualified()
        {
            // Worked numbers: a stop line of 4 against 10 qualified units. Auditing leaves 6
            // qualified and 4 in an unqualified balance at the same location.
            Server.Server.Store.Add("stockbalance", JObject.FromObject(new { WareId = "w9", BatchNo = "B1", LocationId = "L1", Qualified = true, Qty = 10 }));
            Server.Server.Store.Add("stopitem", JObject.FromObject(new { BillId = "901", WareId = "w9", BatchNo = "B1", LocationId = "L1", Qualified = true, Qty = 4 }));
            Open();
            Act("审核", 0);
            Pump(() => State("901") == "1");
            Assert.Equal(new[] { 6m, 4m }, new[] { Stock("w9", "L1", qualified: true).Qty, Stock("w9", "L1", qualified: false).Qty });
        }
    }

    public class StockRestoresViewTests : StockBillsViewTests<StockRestoresView>
    {
        public StockRestoresViewTests(ServerFixture server) : base(server, "restore")
        {
        }

        [Fact]
        public void Completes()
        {
            Open();
            // Completing is tried on the audited S002 and must set its state to "2".
            Act("完成", 1);
            Pump(() => State("902") == "2");
        }
    }

    public class DefectsViewTests : StockBillsViewTests<DefectsView>
    {
        public DefectsViewTests(ServerFixture server) : base(server, "defect")
        {
        }
    }

    public class DestructionsViewTests : StockBillsViewTests<DestructionsView>
    {
        public DestructionsViewTests(ServerFixture server) : base(server, "destruction")
        {
        }

        [Fact]
        public void CompletionTakesTheStock()
        {
            // An unqualified balance of 10 and a destruction line of 4 on the audited S002, so
            // completion leaves 10 − 4 = 6.
            Server.Server.Store.Add("stockbalance", JObject.FromObject(new { WareId = "w8", BatchNo = "B1", LocationId = "L1", Qualified = false, Qty = 10 }));
            Server.Server.Store.Add("destructionitem", JObject.FromObject(new { BillId = "902", WareId = "w8", BatchNo = "B1", LocationId = "L1", Qty = 4 }));
            Open();
            Act("完成", 1);
            Pump(() => State("902") == "2");
            Assert.Equal(6m, Stock("w8", "L1").Qty);
        }
    }
}
