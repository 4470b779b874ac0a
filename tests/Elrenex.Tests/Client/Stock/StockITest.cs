using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace Elrenex.Tests.Client.Stock
{
    /// <summary>
    /// The stock views' tests: records put in the store, alerts read, buttons found by caption.
    /// </summary>
    public abstract class StockITest : ClientTest
    {
        protected StockITest(ServerFixture server) : base(server)
        {
        }

        protected JObject Add(string resource, object record)
        {
            return Server.Server.Store.Add(resource, JObject.FromObject(record));
        }

        protected JObject Find(string resource, string id)
        {
            return Server.Server.Store.Find(resource, id);
        }

        protected static bool Alerted(string text)
        {
            return AlertControl.OpenAlerts.Any(f => f.Controls.OfType<Label>().Any(l => l.Text == text));
        }

        protected static SimpleButton Button(Control view, string text)
        {
            return Get<FlowLayoutPanel>(view, "buttons").Controls.OfType<SimpleButton>().Single(b => b.Text == text);
        }

        /// <summary>
        /// Shows a record view and searches it for one bill by its keyword.
        /// </summary>
        protected GridView ShowBills(Control view, string keyword)
        {
            Show(view);
            var grid = Get<GridView>(view, "gvBills");
            Get<TextEdit>(view, "beFind").Text = keyword;
            Click(Get<SimpleButton>(view, "btnSearch"));
            Pump(() => grid.RowCount == 1);
            return grid;
        }

        /// <summary>
        /// Runs a workflow button on the one bill shown, answering its question with OK.
        /// </summary>
        protected void Act(Control view, string button)
        {
            Answer(DialogResult.OK);
            Click(Button(view, button));
        }

        protected static void Set(GridView view, int row, string field, object value)
        {
            view.SetRowCellValue(row, view.Columns.Single(c => c.FieldName == field), value);
        }

        /// <summary>
        /// Adds the first source row of an entry view to its lines.
        /// </summary>
        protected void AddFirstSourceRow(Control view)
        {
            var source = Get<GridView>(view, "gvSource");
            Pump(() => source.RowCount > 0);
            source.SelectRow(0);
            Click(Get<SimpleButton>(view, "btnAddItems"));
        }
    }
}
