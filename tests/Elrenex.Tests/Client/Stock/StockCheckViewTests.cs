/*
 * Tests the stock check entry view: a warehouse is chosen, its stock loaded as lines and the check
 * saved. The stored check and lines are then read from the server's store. The constructor seeds
 * two balances of 10 and 5 in warehouse 509.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class StockCheckViewTests : StockIIITest
    {
        public StockCheckViewTests(ServerFixture server) : base(server)
        {
            Add("stockbalance", new { WareName = "阿莫西林", BatchNo = "B1", WarehouseId = "509", AreaId = "510", Qty = 10m });
            Add("stockbalance", new { WareName = "布洛芬", BatchNo = "B2", WarehouseId = "509", AreaId = "510", Qty = 5m });
        }

        /// <summary>
        /// The warehouse lookup must have its data before 509 is set. Loading is then expected to
        /// give one line per seeded balance.
        /// </summary>
        private StockCheckView0 OpenAndLoad()
        {
            var view = Show(new StockCheckView0());
            var warehouses = Get<LookUpEdit>(view, "leWarehouse");
            Pump(() => warehouses.Properties.DataSource != null);
            warehouses.EditValue = "509";
            Press(view, "载入库存");
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 2);
            return view;
        }

        [Fact]
        public void SaveAndNewCreatesCheckWithStockLines()
        {
            var view = OpenAndLoad();
            Get<TextEdit>(view, "txtCode").Text = "PD09";
            // Save-and-new stores PD09 with one line per balance, each StockQty copied from it. It
            // is expected to leave an empty grid for the next check.
            Press(view, "保存并新增");
            Pump(() => Server.Server.Store.Get("stockcheck").Count == 1);
            var check = Server.Server.Store.Get("stockcheck").Single();
            Assert.Equal(("PD09", "主仓库"), ((string)check["Code"], (string)check["WarehouseName"]));
            Assert.Equal(new[] { 10m, 5m }, Lines("stockcheck", check).Select(x => (decimal)x["StockQty"]));
            Pump(() => Get<GridView>(view, "gvItems").RowCount == 0);
        }

        [Fact]
        public void SaveCreatesCheckAndClosesTheBill()
        {
            var view = OpenAndLoad();
            // The trailing parenthesis keeps Press, which takes the first visible button starting
            // with the text, from matching 保存并新增. With no code typed, the stored code must start
            // with PD.
            Press(view, "保存(");
            Pump(() => Server.Server.Store.Get("stockcheck").Count == 1);
            Assert.StartsWith("PD", (string)Server.Server.Store.Get("stockcheck").Single()["Code"]);
            Pump(() => !Get<SimpleButton>(view, "btnSave").Enabled);
        }

        [Fact]
        public void SaveWithoutWarehouseOrLinesWarns()
        {
            var view = Show(new StockCheckView0());
            Press(view, "保存(");
            Assert.Contains("请选择仓库！", Dialogs.Last());
            Get<LookUpEdit>(view, "leWarehouse").EditValue = "509";
            Press(view, "保存(");
            Assert.Contains("请先载入要盘点的库存！", Dialogs.Last());
            Assert.Empty(Server.Server.Store.Get("stockcheck"));
        }
    }
}
