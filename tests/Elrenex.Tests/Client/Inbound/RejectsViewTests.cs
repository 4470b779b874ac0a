/*
 * Walks a reject bill through audit, unaudit, audit and complete, and checks that unaudit of a
 * pending bill is refused. Every press goes through Press, which answers the confirmation with OK.
 */
using System.Linq;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class RejectsViewTests : InboundTest
    {
        public RejectsViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void AuditUnauditAuditComplete()
        {
            var id = Bill("reject", new { Code = "JS01", State = 0 }, new { WareName = "阿莫西林", Qty = 2, Reason = "破损" });
            var view = Open(new RejectsView(), "JS01", 1, 1);
            Assert.Equal("破损", ((RejectItem)Items.GetRow(0)).Reason);

            // Each step reads the stored state first and then waits until the grid shows another
            // state. The next button is pressed only after the previous change has shown in the
            // grid.
            foreach (var step in new[] { "审核", "反审核", "审核", "完成" })
            {
                var state = (int)Find("reject", id)["State"];
                Press(view, step);
                Pump(() => Bills.RowCount == 1 && ((Reject)Bills.GetRow(0)).State != state);
            }
            // After the four steps the bill is in state 2, and ApprovedName holds the logged-in
            // user's name.
            Assert.Equal((2, App.User.Name), ((int)Find("reject", id)["State"], (string)Find("reject", id)["ApprovedName"]));
            Assert.Contains("您确认要完成单据JS01吗？", Dialogs.Last());
        }

        [Fact]
        public void UnauditOfPendingIsRefused()
        {
            var id = Bill("reject", new { Code = "JS02", State = 0 });
            var view = Open(new RejectsView(), "JS02");
            Press(view, "反审核");
            Pump(() => Dialogs.Count == 1);
            Assert.Contains("请选择已审核的单据！", Dialogs.Last());
            // The refusal leaves the stored state at 0.
            Assert.Equal(0, (int)Find("reject", id)["State"]);
        }
    }
}
