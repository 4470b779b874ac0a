using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace Elrenex.Tests.Client.BaseData
{
    /// <summary>
    /// The views of this area: their editors' fields are found by name, and an editor is filled once its look-ups and record have loaded.
    /// </summary>
    public abstract class BaseDataIITest : ClientTest
    {
        protected BaseDataIITest(ServerFixture server) : base(server)
        {
        }

        protected static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        protected string Add(string resource, object record)
        {
            var row = JObject.FromObject(record);
            Server.Server.Store.Add(resource, row);
            return (string)row["Id"];
        }

        protected JObject Stored(string resource, string code)
        {
            return Server.Server.Store.Get(resource).SingleOrDefault(x => (string)x["Code"] == code);
        }

        /// <summary>
        /// Waits until the editor dialog has bound its record, types the named fields (a look-up takes the text it shows), then clicks the button.
        /// </summary>
        protected void Fill(Form form, string button, params (string name, object value)[] fields)
        {
            Fill(form, button, null, fields);
        }

        /// <summary>
        /// As Fill, then runs after (say, to read and close a dialog that stays open).
        /// </summary>
        protected void Fill(Form form, string button, System.Action after, params (string name, object value)[] fields)
        {
            if (Get<BindingSource>(form, "bindingSource").DataSource is System.Type)
            {
                System.Threading.Thread.Sleep(5);
                form.BeginInvoke(new System.Action(() => Fill(form, button, after, fields)));
                return;
            }
            foreach (var (name, value) in fields)
            {
                var edit = Find<BaseEdit>(form, name);
                if (edit is CheckEdit check)
                {
                    check.Checked = (bool)value;
                }
                else
                {
                    edit.Text = value.ToString();
                }
            }
            Click(Find<SimpleButton>(form, button));
            if (after != null)
            {
                after();
                return;
            }
            // An editor that does not close on its own (a failed save) is closed later, so that the test fails instead of hanging.
            var timer = new Timer { Interval = 10000 };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                if (form.Visible)
                {
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        protected GridView Grid(Control view, int rows)
        {
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == rows);
            return grid;
        }

        protected void Focus(GridView grid, string code)
        {
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(i => (string)grid.GetRow(i).GetType().GetProperty("Code").GetValue(grid.GetRow(i)) == code);
        }
    }
}
