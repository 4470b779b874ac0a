using DevExpress.XtraEditors;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Client.Views
{
    // Placeholders for the views that MainForm or another view opens and that no file holds yet.
    // Each is an empty page until its own work writes it; the README lists those that remain.

    public class AreasView : XtraUserControl
    {
    }

    public class BatchAdjustView : XtraUserControl
    {
        public BatchAdjustView()
        {
        }

        public BatchAdjustView(BatchAdjust batchAdjust)
        {
        }
    }

    public class BatchsView : XtraUserControl
    {
    }

    public class CheckPortsView : XtraUserControl
    {
    }

    public class CompanyView : XtraUserControl
    {
    }

    public class ContainersView : XtraUserControl
    {
    }

    public class CustomerView : XtraUserControl
    {
        public CustomerView()
        {
        }

        public CustomerView(Customer customer)
        {
        }
    }

    public class DefectView : XtraUserControl
    {
    }

    public class DefectsView : XtraUserControl
    {
    }

    public class DestructionView : XtraUserControl
    {
    }

    public class DestructionsView : XtraUserControl
    {
    }

    public class DictsView : XtraUserControl
    {
    }

    public class DosageformsView : XtraUserControl
    {
    }

    public class LocationsRecoverView : XtraUserControl
    {
    }

    public class LocationsView : XtraUserControl
    {
    }

    public class MaintainPlansView : XtraUserControl
    {
    }

    public class MaintainsView : XtraUserControl
    {
    }

    public class ManufacturersView : XtraUserControl
    {
    }

    public class NearExpiryStockBalanceView : XtraUserControl
    {
    }

    public class NearExpirysView : XtraUserControl
    {
    }

    public class OutCheckView : XtraUserControl
    {
    }

    public class OutCheckView0 : XtraUserControl
    {
    }

    public class OutCheckView1 : XtraUserControl
    {
    }

    public class OutChecksViews : XtraUserControl
    {
    }

    public class OutSchedulingView : XtraUserControl
    {
    }

    public class OwnersView : XtraUserControl
    {
    }

    public class PickAnalysisView : XtraUserControl
    {
    }

    public class PickPoliciesView : XtraUserControl
    {
    }

    public class PickView : XtraUserControl
    {
    }

    public class PicksViews : XtraUserControl
    {
    }

    public class PrintsView : XtraUserControl
    {
    }

    public class PutawayPoliciesView : XtraUserControl
    {
    }

    public class RolesView : XtraUserControl
    {
    }

    public class SequencesView : XtraUserControl
    {
    }

    public class ShippersView : XtraUserControl
    {
    }

    public class SplitOrderView : XtraUserControl
    {
    }

    public class SplitOrdersView : XtraUserControl
    {
    }

    public class StockBalanceDifferenceAnalysisView : XtraUserControl
    {
    }

    public class StockBalanceView : XtraUserControl
    {
    }

    public class StockCheckView0 : XtraUserControl
    {
    }

    public class StockChecksView0 : XtraUserControl
    {
    }

    public class StockDetailView : XtraUserControl
    {
    }

    public class StockEntryView : XtraUserControl
    {
    }

    public class StockEntrysView : XtraUserControl
    {
    }

    public class StockLosssView : XtraUserControl
    {
    }

    public class StockMaintainView : XtraUserControl
    {
    }

    public class StockOccupyView : XtraUserControl
    {
    }

    public class StockProfitsView : XtraUserControl
    {
    }

    public class StockRestoreView : XtraUserControl
    {
    }

    public class StockRestoresView : XtraUserControl
    {
    }

    public class StockStopView : XtraUserControl
    {
    }

    public class StockStopsView : XtraUserControl
    {
    }

    public class StoragesView : XtraUserControl
    {
    }

    public class SuppliersView : XtraUserControl
    {
    }

    public class TrackCodeView : XtraUserControl
    {
    }

    public class TrackCodesView : XtraUserControl
    {
    }

    public class TransferOrderView : XtraUserControl
    {
    }

    public class TransferOrdersView : XtraUserControl
    {
    }

    public class TransportView : XtraUserControl
    {
    }

    public class TransportsView : XtraUserControl
    {
    }

    public class UdiCodeView : XtraUserControl
    {
    }

    public class UdiCodesView : XtraUserControl
    {
    }


    public class WareClassesView : XtraUserControl
    {
    }

    public class WareLocationsView : XtraUserControl
    {
    }

    public class WarehousesView : XtraUserControl
    {
    }

    public class WaresView : XtraUserControl
    {
    }

    public class WaveOrdersView : XtraUserControl
    {
    }

    public class WorkloadView : XtraUserControl
    {
    }
}
