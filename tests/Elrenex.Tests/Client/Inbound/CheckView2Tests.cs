/*
 * Tests the second check of a goods check, which a different user confirms. One test confirms a
 * pending check with a lowered quantity and checks the state, the second checker, the line and its
 * putaway. Another follows a double-checked ware from receipt through the first check into this
 * view. A third confirms as the first checker and expects a refusal with the check unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class CheckView2Tests : InboundTest
    {
        public CheckView2Tests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void ConfirmRecordsSecondCheckerAndQuantities()
        {
            var checker = (string)Server.Server.Store.Add("user", JObject.FromObject(new { Name = "张三", Username = "zhangsan" }))["Id"];
            var id = Bill("check", new { Code = "EC01", State = 0, CheckId1 = checker }, new { WareName = "头孢", Qty = 10, CheckQty = 10 });
            // A finished check with the same code sits beside the pending one; after confirming,
            // the list must be empty, so only State 0 checks are listed.
            Bill("check", new { Code = "EC01", State = 2, CheckId1 = checker });
            var view = Open(new CheckView2(), "EC01", 1, 1);

            // Lowers the checked quantity from 10 to 8 through the grid cell before confirming.
            Items.SetRowCellValue(0, Items.Columns.Single(x => x.FieldName == "CheckQty"), 8m);
            Press(view, "确认");
            Pump(() => Bills.RowCount == 0);
            var check = Find("check", id);
            Assert.Equal(2, (int)check["State"]);
            Assert.Equal((string)App.User.Name, (string)check["CheckName2"]);
            // The stored line must hold the edited 8, not the original 10.
            Assert.Equal(8m, (decimal)Server.Server.Store.Rows("checkitem").Single(x => (string)x["BillId"] == id)["CheckQty"]);
            var putaway = Server.Server.Store.Rows("entryorder").Single(x => (string)x["SourceId"] == id);
            // The putaway order takes the check's code as SourceCode and the confirmed 8 as its
            // quantity.
            Assert.Equal(("EC01", 8m), ((string)putaway["SourceCode"], (decimal)putaway["Qty"]));
        }

        /// <summary>
        /// The receipt line of a 双人复核 ware carries it, so its check in 验收登记 waits here for the second check.
        /// </summary>
        [Fact]
        public void ListsTheCheckOfADoubleCheckedWare()
        {
            var ware = Server.Server.Store.Add("ware", JObject.FromObject(new { Code = "SP002", Name = "头孢", DoubleCheck = true }));
            var line = new ReceiptItem { WareId = (string)ware["Id"], WareName = "头孢", BatchNo = "B1", ProduceDate = "2025-01-01", ExpireDate = "2030-01-01", Qty = 10, PackageQty = 10, PCS = 1 };
            Wait(Client.ExecuteAsync(new CreateReceiptRequest { Items = new List<ReceiptItem> { line } }));
            var view = Show(new CheckView());
            // The receipt picker opens modally from btrRef; this answer waits for its single row
            // and presses OK.
            Answer(form =>
            {
                Pump(() => Get<GridView>(form, "gvItems").RowCount == 1);
                Click(Get<SimpleButton>(form, "btnOK"));
            });
            Click(Get<SimpleButton>(view, "btrRef"));
            var items = Get<BindingSource>(view, "bsItems");
            Pump(() => items.DataSource is IList<CheckItem> list && list.Count == 1);
            Click(Get<SimpleButton>(view, "btnDefault"));
            Click(Get<SimpleButton>(view, "btnSaveAndNew"));
            // An emptied line list shows that the save completed and the view started a new check.
            Pump(() => ((IList<CheckItem>)items.DataSource).Count == 0);

            var receipt = (string)Server.Server.Store.Get("receipt").Single()["Id"];
            var check = Server.Server.Store.Get("check").Single(x => (string)x["SourceId"] == receipt);
            // The check is found by its receipt's Id, because its code is given on save.
            Open(new CheckView2(), (string)check["Code"], 1, 1);
            Assert.True(((CheckItem)Items.GetRow(0)).DoubleCheck);
        }

        [Fact]
        public void SameCheckerIsRefused()
        {
            // CheckId1 is the logged-in user's own Id, so the same user would be both checkers.
            var id = Bill("check", new { Code = "EC02", State = 0, CheckId1 = App.User.Id }, new { WareName = "头孢", Qty = 10 });
            var view = Open(new CheckView2(), "EC02", 1, 1);
            Press(view, "确认");
            Pump(() => Dialogs.Count == 1);
            Assert.Contains("二次验收人不能与验收人相同！", Dialogs[0]);
            // The refused check stays at State 0.
            Assert.Equal(0, (int)Find("check", id)["State"]);
        }
    }
}
