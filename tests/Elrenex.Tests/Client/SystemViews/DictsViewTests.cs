/*
 * Tests the dictionary view: a master grid of dictionaries (nine in the seeded store, as awaited)
 * and a detail grid of the focused dictionary's items. The tests add, edit and delete items
 * through the edit form, which Answer fills in when the view opens it. They also search items by
 * code and check that an item without a value is not saved.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.SystemViews
{
    public class DictsViewTests : SystemViewTest
    {
        public DictsViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// ItemsOf counts the stored items of one dictionary, to compare with the detail grid's
        /// rows.
        /// </summary>
        private int ItemsOf(string dictId)
        {
            return Server.Server.Store.Get("dictitem").Count(x => (string)x["DictId"] == dictId);
        }

        [Fact]
        public void AddEditDeleteItemsOfFocusedDict()
        {
            var view = Show(new DictsView());
            var dicts = Get<GridView>(view, "gvMasters");
            var grid = Get<GridView>(view, "gvItems");
            // Both grids must have loaded before another dictionary is focused.
            Pump(() => dicts.RowCount == 9 && grid.RowCount > 0);
            dicts.FocusedRowHandle = 1;
            var dict = (Dict)dicts.GetRow(1);
            var count = ItemsOf(dict.Id);
            // The count alone could match the previously shown items, so the first row's DictId is
            // checked too.
            Pump(() => grid.RowCount == count && ((DictItem)grid.GetRow(0)).DictId == dict.Id);

            // Answer queues what to do with the next form the view opens: here it fills in the add
            // form and saves.
            Answer(form =>
            {
                Get<TextEdit>(form, "txtCode").Text = "99";
                Get<TextEdit>(form, "txtValue").Text = "其他";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Pump(() => grid.RowCount == count + 1);
            var item = Server.Server.Store.Get("dictitem").Single(x => (string)x["Code"] == "99");
            // The form never sets DictId, yet the new item belongs to the focused dictionary.
            Assert.Equal(dict.Id, (string)item["DictId"]);

            // The test expects the new item at row handle count, after the existing items.
            grid.FocusedRowHandle = count;
            Answer(form =>
            {
                Get<TextEdit>(form, "txtValue").Text = "其它";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnView"));
            // item is the stored record, so this waits until the edit reaches the store.
            Pump(() => (string)item["Value"] == "其它");

            Pump(() => grid.RowCount == count + 1);
            grid.SelectRow(count);
            // OK answers the delete confirmation.
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == count);
            Assert.Equal(count, ItemsOf(dict.Id));
        }

        [Fact]
        public void SearchByCode()
        {
            var view = Show(new DictsView());
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount > 1);

            Get<SearchControl>(view, "beFind").Text = "02";
            Click(Get<SimpleButton>(view, "btnRefresh"));
            // Searching for "02" leaves one row, whose code is "02".
            Pump(() => grid.RowCount == 1 && ((DictItem)grid.GetRow(0)).Code == "02");
        }

        [Fact]
        public void ValueLeftEmptyIsNotSaved()
        {
            var view = Show(new DictsView());
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount > 0);
            var count = Server.Server.Store.Get("dictitem").Count;

            var stayed = false;
            Answer(form =>
            {
                Get<TextEdit>(form, "txtCode").Text = "98";
                Click(Get<SimpleButton>(form, "btnSave"));
                // Whether the form is still visible after save shows that the save was refused;
                // the form is then closed so the test can go on.
                stayed = form.Visible;
                form.Close();
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Idle();
            Assert.True(stayed);
            Assert.Equal(count, Server.Server.Store.Get("dictitem").Count);
        }
    }
}
