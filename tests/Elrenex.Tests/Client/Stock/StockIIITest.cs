using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace Elrenex.Tests.Client.Stock
{
    /// <summary>
    /// The stock III views' tests: each starts from empty counts, bills, plans and stock, and adds
    /// the records it needs.
    /// </summary>
    public abstract class StockIIITest : ClientTest
    {
        protected StockIIITest(ServerFixture server) : base(server)
        {
            foreach (var resource in new[] { "stockcheck", "stockprofitloss", "maintainplan", "stockbalance", "ware", "maintain" })
            {
                server.Server.Store.Get(resource).Clear();
                server.Server.Store.Get(resource + "item").Clear();
            }
        }

        protected JObject Add(string resource, object record)
        {
            return Server.Server.Store.Add(resource, JObject.FromObject(record));
        }

        /// <summary>
        /// A bill with its lines, as the server keeps them.
        /// </summary>
        protected JObject AddBill(string resource, object bill, params object[] lines)
        {
            var added = Add(resource, bill);
            var row = 0;
            foreach (var line in lines)
            {
                var item = Add(resource + "item", line);
                item["BillId"] = added["Id"];
                item["Rowno"] = ++row;
            }
            return added;
        }

        protected JObject[] Lines(string resource, JObject bill)
        {
            return Server.Server.Store.Get(resource + "item").Where(x => (string)x["BillId"] == (string)bill["Id"]).ToArray();
        }

        /// <summary>
        /// Shows the view and waits for its first rows (and, for a list with lines, the focused
        /// bill's lines).
        /// </summary>
        protected T Open<T>(T view, int rows, int lines = -1) where T : Control
        {
            Show(view);
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == rows);
            if (lines >= 0)
            {
                var linesGrid = Get<GridView>(view, "gvLines");
                Pump(() => linesGrid.RowCount == lines);
            }
            return view;
        }

        protected static void SetCell(GridView view, int row, string fieldName, object value)
        {
            view.SetRowCellValue(row, view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(x => x.FieldName == fieldName), value);
        }

        /// <summary>
        /// Clicks the view's button whose text starts with the given text.
        /// </summary>
        protected void Press(Control view, string text, DialogResult? answer = null)
        {
            if (answer != null)
            {
                Answer(answer.Value);
            }
            Click(Buttons(view).First(x => x.Visible && x.Text.StartsWith(text)));
            Idle(200);
        }

        private static System.Collections.Generic.IEnumerable<SimpleButton> Buttons(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is SimpleButton button)
                {
                    yield return button;
                }
                foreach (var inner in Buttons(child))
                {
                    yield return inner;
                }
            }
        }
    }
}
