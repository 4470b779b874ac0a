using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class ReceiptViewTests : InboundTest
    {
        public ReceiptViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Saved without a code, the receipt gets the next code of its rule, the order line what was
        /// received and rejected (the order is then done), and the rejected quantity a reject.
        /// Cancelled, the receipt gives the order its quantities back, to be received again all rejected.
        /// </summary>
        [Fact]
        public void ReceiveAgainstInboundOrderThenSave()
        {
            var owner = Server.Server.Store.Add("owner", JObject.FromObject(new { Code = "HZ01", Name = "本公司" }));
            var order = Server.Server.Store.Add("inorder", JObject.FromObject(new { Code = "RK-001", SourceCode = "CG-001", OwnerId = (string)owner["Id"], BillType = 0, State = 3 }));
            var line = Server.Server.Store.Add("inorderitem", JObject.FromObject(new
            {
                BillId = (string)order["Id"], WareId = "W1", WareName = "头孢克肟片", WarehouseId = "509",
                BatchNo = "B1", ProduceDate = "2025-01-01", ExpireDate = "2029-12-31", Qty = 25, PackageQty = 10,
            }));
            var view = Show(new ReceiptView());
            // 提取单据 offers the one order to receive; it is taken.
            void TakeOrder()
            {
                Answer(form =>
                {
                    Pump(() => Get<GridView>(form, "gvItems").RowCount == 1);
                    Click(Get<SimpleButton>(form, "btnOK"));
                });
                Click(Get<SimpleButton>(view, "btnOrder"));
            }

            TakeOrder();
            var items = Get<BindingSource>(view, "bsItems");
            Pump(() => items.DataSource is IList<ReceiptItem> list && list.Count == 1);
            var item = ((IList<ReceiptItem>)items.DataSource)[0];
            Assert.Equal(new[] { 25m, 2m, 5m }, new[] { item.Qty, item.PCS, item.LCL });
            Get<GridView>(view, "gvItems").SetRowCellValue(0, Get<GridColumn>(view, "gcQty"), 20m);
            Assert.Equal(5m, item.RejectQty);

            Click(Get<SimpleButton>(view, "btnSaveAndNew"));
            Pump(() => ((IList<ReceiptItem>)items.DataSource).Count == 0);
            var receipt = Server.Server.Store.Get("receipt").Single(r => (string)r["SourceId"] == (string)order["Id"]);
            Assert.Equal((string)owner["Id"], (string)receipt["OwnerId"]);
            Assert.Equal("CG-001", (string)receipt["SourceCode"]);
            var saved = Server.Server.Store.Get("receiptitem").Single(x => (string)x["BillId"] == (string)receipt["Id"]);
            Assert.Equal((string)line["Id"], (string)saved["SourceItemId"]);
            Assert.Equal(20m, (decimal)saved["Qty"]);
            Assert.Equal("SH" + System.DateTime.Today.ToString("yyyyMMdd") + "0001", (string)receipt["Code"]);
            Assert.Equal(new[] { 20m, 5m }, new[] { (decimal)line["ReceiptQty"], (decimal)line["RejectedQty"] });
            Assert.Equal(2, (int)order["State"]);
            var reject = Server.Server.Store.Get("reject").Single(x => (string)x["SourceId"] == (string)receipt["Id"]);
            Assert.Equal((string)receipt["Code"], (string)reject["SourceCode"]);
            Assert.Equal(5m, (decimal)Server.Server.Store.Get("rejectitem").Single(x => (string)x["BillId"] == (string)reject["Id"])["Qty"]);

            // 收货记录's 取消 takes the quantities back off the order line, and 收货登记 offers the order again.
            Press(Open(new ReceiptsView(), (string)receipt["Code"]), "取消");
            Pump(() => (int)receipt["State"] == 9);
            Assert.Equal(new[] { 0m, 0m, 0m }, new[] { (decimal)line["DeliveredQty"], (decimal)line["ReceiptQty"], (decimal)line["RejectedQty"] });
            Assert.Equal(3, (int)order["State"]);
            TakeOrder();
            Pump(() => ((IList<ReceiptItem>)items.DataSource).Count == 1);

            // 拒收 rejects the whole arrival, cases and units included, and so it is saved.
            Click(Get<DropDownButton>(view, "btnReject"));
            Click(Get<SimpleButton>(view, "btnSaveAndNew"));
            Pump(() => ((IList<ReceiptItem>)items.DataSource).Count == 0);
            Assert.Equal(new[] { 0m, 25m }, new[] { (decimal)line["ReceiptQty"], (decimal)line["RejectedQty"] });
        }
    }
}
