// The warehouse server stand-in: the hooks for the special routes that the views' own work adds,
// each area in its own Routes.<Area>.cs.
namespace WmsServer
{
    public sealed partial class Server
    {
        partial void AddBaseDataIRoutes();

        partial void AddBaseDataIIRoutes();

        partial void AddInboundRoutes();

        partial void AddOutboundRoutes();

        partial void AddStockIRoutes();

        partial void AddStockIIRoutes();

        partial void AddStockIIIRoutes();

        partial void AddSystemRoutes();

        partial void AddStatisticsRoutes();

        partial void AddStockRoutes();

        private void AddViewRoutes()
        {
            AddBaseDataIRoutes();
            AddBaseDataIIRoutes();
            AddInboundRoutes();
            AddOutboundRoutes();
            AddStockIRoutes();
            AddStockIIRoutes();
            AddStockIIIRoutes();
            AddSystemRoutes();
            AddStatisticsRoutes();
            // Last: the stock ledger wraps the routes above that end the bills moving stock.
            AddStockRoutes();
        }
    }
}
