/*
 * Fixes the WebPageResponse element type to Warehouse under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchWarehouseResponse : WebPageResponse<Warehouse>
    {
    }
}
