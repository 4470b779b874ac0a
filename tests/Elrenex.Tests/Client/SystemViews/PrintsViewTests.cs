/*
 * Tests the print settings view: a master grid of prints and a detail grid of the focused print's
 * templates. ShowPrint focuses a print row and waits until the detail grid shows exactly that
 * print's stored templates. Each test then adds, copies, sets as default, deletes or designs a
 * template, and checks the store. The tests pick prints by row 0 to 5, and several expect a single
 * stored template for the chosen print.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.SystemViews
{
    public class PrintsViewTests : SystemViewTest
    {
        public PrintsViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// The view with the print of the given row focused and its templates listed.
        /// </summary>
        private PrintsView ShowPrint(int row, out Print print, out GridView grid)
        {
            var view = Show(new PrintsView());
            var prints = Get<GridView>(view, "gvMasters");
            var templates = Get<GridView>(view, "gvItems");
            // The master grid must hold the wanted row, and templates must have loaded, before the
            // focus changes.
            Pump(() => prints.RowCount > row && templates.RowCount > 0);
            prints.FocusedRowHandle = row;
            var current = (Print)prints.GetRow(row);
            var count = Server.Server.Store.Get("printtemplate").Count(x => (string)x["PrintId"] == current.Id);
            // The count alone could match the previous print's templates, so the first row's
            // PrintId is checked as well.
            Pump(() => templates.RowCount == count && ((PrintTemplate)templates.GetRow(0)).PrintId == current.Id);
            print = current;
            grid = templates;
            return view;
        }

        /// <summary>
        /// TemplatesOf reads the print's templates from the store, not from the grid.
        /// </summary>
        private JObject[] TemplatesOf(Print print)
        {
            return Server.Server.Store.Get("printtemplate").Where(x => (string)x["PrintId"] == print.Id).ToArray();
        }

        [Fact]
        public void AddTemplate()
        {
            var view = ShowPrint(2, out var print, out var grid);
            Answer(form =>
            {
                Get<TextEdit>(form, "txtName").Text = "出库单新模板";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            // Two rows means the print at row 2 held one template before the add.
            Pump(() => grid.RowCount == 2);
            Assert.Contains(TemplatesOf(print), x => (string)x["Name"] == "出库单新模板");
        }

        [Fact]
        public void CopyTemplateWithItsData()
        {
            var view = ShowPrint(3, out var print, out var grid);
            var source = TemplatesOf(print).Single();
            // The data of the only template is set to a known string, and the copy's data is
            // compared against it as-is.
            Server.Server.Store.Get("printtemplatedata").Single(x => (string)x["TemplateId"] == (string)source["Id"])["Data"] = "e30=";

            Answer(form =>
            {
                Get<TextEdit>(form, "txtName").Text = "副本";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnCopy"));
            Pump(() => grid.RowCount == 2);
            var copy = TemplatesOf(print).Single(x => (string)x["Name"] == "副本");
            Assert.Equal("e30=", (string)Server.Server.Store.Get("printtemplatedata").Single(x => (string)x["TemplateId"] == (string)copy["Id"])["Data"]);
        }

        [Fact]
        public void SetDefaultTemplate()
        {
            // The test takes the fifth stored print and expects ShowPrint(4) to focus the same
            // one.
            var print = (string)Server.Server.Store.Get("print")[4]["Id"];
            var other = Server.Server.Store.Add("printtemplate", JObject.FromObject(new { PrintId = print, Name = "第二模板", IsDefault = false }));
            var view = ShowPrint(4, out _, out var grid);
            // Row 1 is the added second template.
            grid.FocusedRowHandle = 1;

            Click(Get<SimpleButton>(view, "btnDefault"));
            Pump(() => (bool)other["IsDefault"]);
            Pump(() => grid.RowCount == 2 && ((PrintTemplate)grid.GetRow(1)).IsDefault);
            // Exactly one template of this print is default, so setting the second one cleared the
            // first.
            Assert.Single(Server.Server.Store.Get("printtemplate"), x => (string)x["PrintId"] == print && (bool)x["IsDefault"]);
        }

        [Fact]
        public void DeleteSelectedTemplate()
        {
            var view = ShowPrint(5, out var print, out var grid);
            grid.SelectRow(0);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == 0);
            Assert.Empty(TemplatesOf(print));
        }

        [Fact]
        public void DesignOpensTheTemplateInADesignerTab()
        {
            var main = new MainForm();
            // App's MainForm has a non-public setter, set here by reflection, so that main's
            // document manager can be checked for the opened designer.
            typeof(Elrenex.Windows.Forms.Application).GetProperty("MainForm").GetSetMethod(true).Invoke(App, new object[] { main });
            Track(main);
            var view = ShowPrint(0, out var print, out var grid);

            Click(Get<SimpleButton>(view, "btnView"));
            var designer = main.DocumentManager.View.Documents.Select(x => x.Control).OfType<PrintTemplateDesignView>().Single();
            // The designer shows the only template of print 0.
            Assert.Equal(TemplatesOf(print).Single()["Id"].ToString(), designer.TemplateId);
        }
    }
}
