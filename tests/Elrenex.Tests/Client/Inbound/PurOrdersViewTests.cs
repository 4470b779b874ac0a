/*
 * Tests the purchase inbound-order list: the customer filter, forced completion, the guards on
 * receipt and delete, and CSV export through the save dialog. Each test seeds orders with Bill and
 * opens the view on one code with Open. It then presses buttons and waits with Pump on grid
 * counts, dialog texts or the file. A dialog's answer is set with Answer before the click that
 * raises it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class PurOrdersViewTests : InboundTest
    {
        public PurOrdersViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void SearchByCustomerShowsOrderAndLines()
        {
            var customer = (string)Server.Server.Store.Add("customer", Newtonsoft.Json.Linq.JObject.FromObject(new { Code = "G01", Name = "华北制药" }))["Id"];
            Bill("inorder", new { Code = "RK01", State = 3, CustomerId = customer }, new { WareName = "维生素C", Qty = 10 }, new { WareName = "板蓝根", Qty = 5 });
            // This second RK01 order has a different CustomerId. Open therefore waits for 2 bills,
            // and the customer search must narrow them to 1 bill with its 2 lines.
            Bill("inorder", new { Code = "RK01", State = 3, CustomerId = "0" });
            var view = Open(new PurOrdersView(), "RK01", 2);

            var lookup = Get<LookUpEdit>(view, "lueCustomer");
            // The lookup's DataSource arrives after the view opens, so the test waits for it
            // before setting EditValue to the stored customer's Id.
            Pump(() => lookup.Properties.DataSource != null);
            lookup.EditValue = customer;
            Search(view);
            Pump(() => Bills.RowCount == 1 && Items.RowCount == 2);
            Assert.Equal("维生素C", ((InOrderItem)Items.GetRow(0)).WareName);
        }

        [Fact]
        public void ForceCompletesOrderButNotTwice()
        {
            var id = Bill("inorder", new { Code = "RK02", State = 3 });
            var view = Open(new PurOrdersView(), "RK02");
            // The order starts in state 3, and 强制完成 moves it to state 2 both in the grid and in
            // the store.
            Press(view, "强制完成");
            Pump(() => Bills.RowCount == 1 && ((InOrder)Bills.GetRow(0)).State == 2);
            Assert.Equal(2, (int)Find("inorder", id)["State"]);

            // The same order is now complete, so the second press is refused with a dialog.
            Press(view, "强制完成");
            Pump(() => Dialogs.Last().Contains("请选择未完成的订单！"));
        }

        [Fact]
        public void ReceiptNeedsAuditedOrder()
        {
            Bill("inorder", new { Code = "RK03", State = 0 });
            var view = Open(new PurOrdersView(), "RK03");
            Press(view, "收货");
            Pump(() => Dialogs.Count == 1);
            Assert.Contains("请选择已审核的订单！", Dialogs.Last());
        }

        [Fact]
        public void DeleteSelected()
        {
            var id = Bill("inorder", new { Code = "RK04", State = 0 }, new { WareName = "维生素C" });
            var view = Open(new PurOrdersView(), "RK04");
            // With no row selected, 删除 only shows its prompt. After SelectRow(0) the second press
            // deletes the bill and adds one more dialog, for a count of 2.
            Press(view, "删除");
            Pump(() => Dialogs.Count == 1);
            Assert.Contains("请选择要删除的记录！", Dialogs.Last());

            Bills.SelectRow(0);
            Press(view, "删除");
            Pump(() => Bills.RowCount == 0 && Dialogs.Count == 2);
            Assert.Null(Find("inorder", id));
            // The order's lines, stored under inorderitem with its Id as BillId, are deleted along
            // with it.
            Assert.DoesNotContain(Server.Server.Store.Rows("inorderitem"), x => (string)x["BillId"] == id);
        }

        [Fact]
        public void ExportWritesChosenFile()
        {
            Bill("inorder", new { Code = "RK05", State = 0, Remark = "待入库" });
            var view = Open(new PurOrdersView(), "RK05");
            // A fresh temp file name per run lets the file's appearance serve as the signal that
            // the export finished.
            var file = Path.Combine(Path.GetTempPath(), "inorders-" + System.Guid.NewGuid().ToString("N") + ".csv");
            // In the save dialog, the file-name box is taken as the first ComboBox of DropDown
            // style. Save is the button of DialogResult None whose caption, without its ampersand,
            // reads Save.
            Answer(form =>
            {
                var controls = All(form).ToList();
                controls.OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Click(controls.OfType<Button>().First(x => x.DialogResult == DialogResult.None && x.Text.Replace("&", "") == "Save"));
            });
            // The export button is clicked directly, not through Press, because the file dialog's
            // Answer was already set above.
            Click(Get<FlowLayoutPanel>(view, "buttons").Controls.OfType<SimpleButton>().Single(x => x.Text.StartsWith("导出")));
            Pump(() => File.Exists(file) && File.ReadAllText(file).Contains("待入库"));
            // The file holds only the RK05 search result, so the code RK01 from the other orders
            // must not appear in it.
            Assert.DoesNotContain("RK01", File.ReadAllText(file));
            File.Delete(file);
        }

        /// <summary>
        /// Yields each child before its descendants (depth first), so every nested control of the
        /// dialog is searched.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var inner in All(child))
                {
                    yield return inner;
                }
            }
        }
    }
}
