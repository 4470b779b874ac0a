/*
 * Fixes the WebResponse payload type to a single Shipper value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class ShipperDetailResponse : WebResponse<Shipper>
    {
    }
}
