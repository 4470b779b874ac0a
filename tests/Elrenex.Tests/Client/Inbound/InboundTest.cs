using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace Elrenex.Tests.Client.Inbound
{
    /// <summary>
    /// A bill list of the inbound area opened on the bills of one code, with its grids and buttons.
    /// </summary>
    public abstract class InboundTest : ClientTest
    {
        protected InboundTest(ServerFixture server) : base(server)
        {
        }

        protected GridView Bills { get; private set; }

        protected GridView Items { get; private set; }

        /// <summary>
        /// Stores a bill of the resource with the given lines and returns its Id.
        /// </summary>
        protected string Bill(string resource, object bill, params object[] lines)
        {
            var record = Server.Server.Store.Add(resource, JObject.FromObject(bill));
            foreach (var line in lines)
            {
                var item = JObject.FromObject(line);
                item["BillId"] = record["Id"];
                Server.Server.Store.Add(resource + "item", item);
            }
            return (string)record["Id"];
        }

        protected JObject Find(string resource, string id)
        {
            return Server.Server.Store.Find(resource, id);
        }

        /// <summary>
        /// Shows the view searching for one code and waits for its bills and the focused bill's lines.
        /// </summary>
        protected T Open<T>(T view, string code, int bills = 1, int lines = -1) where T : Control
        {
            Get<TextEdit>(view, "txtCode").Text = code;
            Show(view);
            Bills = Get<GridView>(view, "gvBills");
            Items = Get<GridView>(view, "gvItems");
            Pump(() => Bills.RowCount == bills && (lines < 0 || Items.RowCount == lines));
            return view;
        }

        /// <summary>
        /// Clicks the view's action button of that caption, answering its dialog first.
        /// </summary>
        protected void Press(Control view, string caption, DialogResult answer = DialogResult.OK)
        {
            Answer(answer);
            var buttons = Get<FlowLayoutPanel>(view, "buttons").Controls.OfType<SimpleButton>();
            Click(buttons.Single(x => x.Text.StartsWith(caption)));
        }

        protected void Search(Control view)
        {
            Click(Get<SimpleButton>(view, "btnSearch"));
        }
    }
}
