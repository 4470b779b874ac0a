/*
 * Fixes the WebPageResponse element type to Location under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchLocationResponse : WebPageResponse<Location>
    {
    }
}
