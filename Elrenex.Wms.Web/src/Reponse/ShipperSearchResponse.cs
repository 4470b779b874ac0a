/*
 * Fixes the WebPageResponse element type to Shipper under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class ShipperSearchResponse : WebPageResponse<Shipper>
    {
    }
}
