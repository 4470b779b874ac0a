/*
 * Fixes the WebPageResponse element type to WareLocation under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class WareLocationSearchResponse : WebPageResponse<WareLocation>
    {
    }
}
