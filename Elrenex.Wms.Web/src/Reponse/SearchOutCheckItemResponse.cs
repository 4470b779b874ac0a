/*
 * Fixes the WebPageResponse element type to OutCheckItem under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchOutCheckItemResponse : WebPageResponse<OutCheckItem>
    {
    }
}
