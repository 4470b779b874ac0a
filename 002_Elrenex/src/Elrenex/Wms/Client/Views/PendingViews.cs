using DevExpress.XtraEditors;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Client.Views
{
    // Placeholders for the views that MainForm or another view opens and that no file holds yet.
    // Each is an empty page until its own work writes it; the README lists those that remain.

    public class CheckView2 : XtraUserControl
    {
    }

    public class ChecksView : XtraUserControl
    {
    }

    public class PurOrdersView : XtraUserControl
    {
    }

    public class PutawaysView : XtraUserControl
    {
    }

    public class ReceiptsView : XtraUserControl
    {
    }

    public class RejectsView : XtraUserControl
    {
    }

    public class SalOrdersView : XtraUserControl
    {
    }
}
