/*
 * Fixes the WebPageResponse element type to Putaway under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchPutawayResponse : WebPageResponse<Putaway>
    {
    }
}
