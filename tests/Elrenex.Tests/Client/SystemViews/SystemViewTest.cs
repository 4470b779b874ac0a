using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Tests.Client.SystemViews
{
    public abstract class SystemViewTest : ClientTest
    {
        protected SystemViewTest(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Chooses a row of a look-up's drop-down as a user would.
        /// </summary>
        protected static void Pick(LookUpEdit edit, int index)
        {
            edit.ShowPopup();
            Get<ListView>(edit, "listView").Items[index].Selected = true;
            edit.ClosePopup();
        }
    }
}
