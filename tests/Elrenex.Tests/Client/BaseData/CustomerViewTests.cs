/*
 * Drives the customer view itself, without a separate dialog. The tests save a new supplier and
 * then start another, edit a customer whose annexes are listed, and refuse a record that has no
 * name. Each result is checked against the server store.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class CustomerViewTests : BaseDataIITest
    {
        public CustomerViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void CreatesASupplierThenStartsANewOne()
        {
            // The stored row is expected to carry the Type set on the record passed in, because
            // the test never sets the type through a field.
            var view = Show(new CustomerView(new Customer { Type = (int)CustomerType.Supplier }));
            Find<TextEdit>(view, "txtCode").Text = "GY1";
            Find<TextEdit>(view, "txtName").Text = "华北制药";
            Find<TextEdit>(view, "txtTel").Text = "0311";
            Click(Get<SimpleButton>(view, "btnSaveAndNew"));
            Pump(() => Stored("customer", "GY1") != null);
            Assert.Equal((int)CustomerType.Supplier, (int)Stored("customer", "GY1")["Type"]);
            Assert.Equal("0311", (string)Stored("customer", "GY1")["Tel"]);
            // A blank name box after the save is how the test sees that the view has moved on to a
            // new record.
            Pump(() => Find<TextEdit>(view, "txtName").Text == "");
        }

        [Fact]
        public void EditShowsTheAnnexesAndUpdates()
        {
            var id = Add("customer", new { Code = "KH1", Name = "老客户", Type = 0 });
            // Linked through CustomerId to the Id the store gave the customer, so the annex grid
            // should show exactly one row.
            Add("customerannex", new { CustomerId = id, Name = "营业执照.jpg", Type = "jpg" });
            var view = Show(new CustomerView(new Customer { Id = id, Code = "KH1", Name = "老客户" }));
            var annexes = Get<GridView>(view, "gvAnnex");
            Pump(() => annexes.RowCount == 1);
            Assert.Equal("营业执照.jpg", ((CustomerAnnex)annexes.GetRow(0)).Name);

            Find<TextEdit>(view, "txtName").Text = "新名字";
            Click(Get<SimpleButton>(view, "btnSaveAndNew"));
            Pump(() => (string)Stored("customer", "KH1")["Name"] == "新名字");
        }

        [Fact]
        public void EmptyNameIsNotSaved()
        {
            var count = Server.Server.Store.Get("customer").Count;
            var view = Show(new CustomerView());
            Find<TextEdit>(view, "txtCode").Text = "KH2";
            Click(Get<SimpleButton>(view, "btnSaveAndNew"));
            Idle();
            Assert.Equal(count, Server.Server.Store.Get("customer").Count);
            // The typed code is still in the box, which shows the view was not cleared the way it
            // is after a save.
            Assert.Equal("KH2", Find<TextEdit>(view, "txtCode").Text);
        }
    }
}
