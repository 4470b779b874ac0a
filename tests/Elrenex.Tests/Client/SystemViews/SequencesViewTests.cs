/*
 * Exercises the sequences list and its rules grid through the UI and checks the in-process server
 * store after each action. The first test filters the list down to one sequence and edits its
 * remark. The second seeds a sequence with no rules, then adds, edits and deletes a rule on it. As
 * in the other view tests, Answer sets up the reaction to the next dialog before the click that
 * raises it, and Pump waits until a condition holds.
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
    public class SequencesViewTests : SystemViewTest
    {
        public SequencesViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void SearchThenEditSequence()
        {
            var view = Show(new SequencesView());
            var grid = Get<GridView>(view, "gvItems");
            // Matching the grid's row count to the store's count ensures the full list has loaded
            // before the search narrows it.
            Pump(() => grid.RowCount == Server.Server.Store.Get("sequence").Count);

            Get<SearchControl>(view, "beFind").Text = "收货";
            Click(Get<SimpleButton>(view, "btnRefresh"));
            Pump(() => grid.RowCount == 1);

            Answer(form =>
            {
                Get<MemoEdit>(form, "txtRemark").Text = "收货单号";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnView"));
            Pump(() => grid.GetRow(0) is Sequence s && s.Remark == "收货单号");
            // The search term is expected to leave only the RECEIPT sequence, so the edited remark
            // is looked up in the store by that code.
            Assert.Equal("收货单号", (string)Server.Server.Store.Get("sequence").Single(x => (string)x["Code"] == "RECEIPT")["Remark"]);
        }

        [Fact]
        public void AddEditDeleteRules()
        {
            var id = (string)Server.Server.Store.Add("sequence", Newtonsoft.Json.Linq.JObject.FromObject(new { Code = "TEST", Name = "无规则的编码" }))["Id"];
            var view = Show(new SequencesView());
            var grid = Get<GridView>(view, "gvItems");
            var rules = Get<GridView>(view, "gvRules");
            Pump(() => grid.RowCount == Server.Server.Store.Get("sequence").Count);
            // Focuses the seeded sequence by matching its Id, because its position in the grid is
            // not fixed. Single throws if the row is absent or appears twice.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(x => ((Sequence)grid.GetRow(x)).Id == id);
            var sequence = (Sequence)grid.GetRow(grid.FocusedRowHandle);

            // The new sequence has no rules yet, so Edit shows a prompt asking the user to choose
            // a rule instead of opening an editor.
            Click(Get<SimpleButton>(view, "btnRuleEdit"));
            Assert.Contains("请选择要修改的规则！", Dialogs.Last());

            Answer(form =>
            {
                Get<TextEdit>(form, "txtValue").Text = "YS";
                Get<SpinEdit>(form, "seLength").Text = "2";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnRuleAdd"));
            Pump(() => rules.RowCount == 1);
            var rule = Server.Server.Store.Get("sequencerule").Single(x => (string)x["Billid"] == sequence.Id);
            Assert.Equal("YS", (string)rule["Value"]);
            // Only the value and the length were entered, yet the stored rule gets Rowno 1 and
            // Reset 1.
            Assert.Equal(1, (int)rule["Rowno"]);
            Assert.Equal(1, (int)rule["Reset"]);

            Answer(form =>
            {
                // Picking item 1 of the reset look-up stores Reset 2, as the next two checks
                // confirm.
                Pick(Get<LookUpEdit>(form, "leReset"), 1);
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnRuleEdit"));
            Pump(() => rules.GetRow(0) is SequenceRule r && r.Reset == 2);
            Assert.Equal(2, (int)rule["Reset"]);

            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnRuleDelete"));
            Pump(() => rules.RowCount == 0);
            // Checks the store directly by the seeded Id, not just the emptied grid.
            Assert.DoesNotContain(Server.Server.Store.Get("sequencerule"), x => (string)x["Billid"] == id);
        }
    }
}
