/*
 * Fixes the WebPageResponse element type to Area under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchAreaResponse : WebPageResponse<Area>
    {
    }
}
