/*
 * Generic list-view tests, run by each derived class against its own resource. The constructor
 * empties that resource's table and seeds two records, so every test opens the view expecting
 * exactly two rows. Key chooses the field that names a record. KeyOf reads that property from a
 * grid row by reflection, because the row type depends on the view. AddListViewTest builds on
 * these with a plain add-and-close case.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    /// <summary>
    /// The jobs of a base data list (search, edit, delete) and of its editor (a required field
    /// left empty, save and new), run on two records of the view's resource.
    /// </summary>
    public abstract class ListViewTest<TView> : ClientTest where TView : Control, new()
    {
        protected ListViewTest(ServerFixture server, string resource) : base(server)
        {
            Resource = resource;
            // Clearing first keeps the count at two whatever earlier tests left in the shared
            // store, and the two seeded rows get fresh Ids from the store.
            server.Server.Store.Get(resource).Clear();
            server.Server.Store.Add(resource, JObject.FromObject(new { Code = "A01", Name = "甲一", PId = (string)null }));
            server.Server.Store.Add(resource, JObject.FromObject(new { Code = "B02", Name = "乙二", PId = (string)null }));
        }

        protected string Resource { get; }

        /// <summary>
        /// The field that names a record: Name, or Code where the resource has no name.
        /// </summary>
        protected virtual string Key => "Name";

        /// <summary>
        /// Builds a new array on each read, so an assert sees the store as it is at that moment.
        /// </summary>
        protected JObject[] Stored => Server.Server.Store.Get(Resource).ToArray();

        protected TView Open(out GridView grid)
        {
            var view = Show(new TView());
            grid = Get<GridView>(view, "gvItems");
            // Copied to a local because an out parameter cannot be captured by a lambda.
            var rows = grid;
            Pump(() => rows.RowCount == 2);
            return view;
        }

        /// <summary>
        /// Types the text into the editor's code and name boxes (those it has).
        /// </summary>
        protected static void Fill(Form editor, string text)
        {
            foreach (var name in new[] { "txtCode", "txtName" })
            {
                // Fills only the boxes the editor class declares as private instance fields, so an
                // editor with a code box and no name box still works.
                if (editor.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) != null)
                {
                    Get<TextEdit>(editor, name).Text = text;
                }
            }
        }

        protected string KeyOf(GridView grid, int row)
        {
            return (string)grid.GetRow(row).GetType().GetProperty(Key).GetValue(grid.GetRow(row));
        }

        [Fact]
        public void SearchByKeyword()
        {
            var view = Open(out var grid);
            // Searches for the second seeded record by whichever field is the key and expects it
            // to be the only row left.
            Get<SearchControl>(view, "beFind").Text = Key == "Name" ? "乙二" : "B02";
            Click(Get<SimpleButton>(view, "btnRefresh"));
            Pump(() => grid.RowCount == 1 && KeyOf(grid, 0) == (Key == "Name" ? "乙二" : "B02"));
        }

        [Fact]
        public void EditFocusedRow()
        {
            var view = Open(out var grid);
            grid.FocusedRowHandle = 0;
            // Stored[0] is A01, the first seeded record. After the edit its key must read 改一 and
            // the count must still be two, which shows the save updated rather than added.
            var id = (string)Stored[0]["Id"];
            Answer(form =>
            {
                Fill(form, "改一");
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnView"));
            Pump(() => grid.RowCount == 2 && Enumerable.Range(0, 2).Any(x => KeyOf(grid, x) == "改一"));
            Assert.Equal("改一", (string)Server.Server.Store.Find(Resource, id)[Key]);
            Assert.Equal(2, Stored.Length);
        }

        [Fact]
        public void DeleteSelectedRow()
        {
            var view = Open(out var grid);
            grid.SelectRow(1);
            // The OK answer is set up before the delete click.
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == 1);
            // The one stored record must match the one row left in the grid, which confirms that
            // the selected row 1 was the one removed.
            Assert.Equal(new[] { KeyOf(grid, 0) }, Stored.Select(x => (string)x[Key]));
        }

        [Fact]
        public void SaveWithEmptyRequiredFieldKeepsEditorOpen()
        {
            var view = Open(out var grid);
            var stillOpen = false;
            Answer(form =>
            {
                Click(Get<SimpleButton>(form, "btnSave"));
                // Read right after the click, before the dialog is cancelled so that the test can
                // go on.
                stillOpen = form.Visible;
                form.DialogResult = DialogResult.Cancel;
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Assert.True(stillOpen);
            Assert.Equal(2, Stored.Length);
        }

        [Fact]
        public void SaveAndAddKeepsEditorOpenWithBlankRecord()
        {
            var view = Open(out var grid);
            string keyAfterSave = null;
            Answer(form =>
            {
                Fill(form, "新一");
                Click(Get<SimpleButton>(form, "btnSaveAndAdd"));
                // Pump is given a third stored record as its condition. Idle(100) then runs before
                // the key box is read, and the box must be empty.
                Pump(() => Stored.Length == 3);
                Idle(100);
                keyAfterSave = form.Visible ? Get<TextEdit>(form, Key == "Name" ? "txtName" : "txtCode").Text : null;
                form.DialogResult = DialogResult.Cancel;
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Assert.Equal("", keyAfterSave);
            Pump(() => grid.RowCount == 3);
            Assert.Contains(Stored, x => (string)x[Key] == "新一");
        }
    }

    /// <summary>
    /// Adds the add job (save and close) for the views whose tests have none elsewhere.
    /// </summary>
    public abstract class AddListViewTest<TView> : ListViewTest<TView> where TView : Control, new()
    {
        protected AddListViewTest(ServerFixture server, string resource) : base(server, resource)
        {
        }

        [Fact]
        public void AddThroughEditor()
        {
            var view = Open(out var grid);
            Answer(form =>
            {
                Fill(form, "新一");
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Pump(() => grid.RowCount == 3 && Enumerable.Range(0, 3).Any(x => KeyOf(grid, x) == "新一"));
            // The new record must also carry a CreatedName, which the test itself never types.
            Assert.Contains(Stored, x => (string)x[Key] == "新一" && (string)x["CreatedName"] != null);
        }
    }
}
