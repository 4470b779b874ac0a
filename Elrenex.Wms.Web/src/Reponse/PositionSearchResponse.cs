/*
 * Fixes the WebPageResponse element type to Position under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class PositionSearchResponse : WebPageResponse<Position>
    {
    }
}
