/*
 * Fixes the WebPageResponse element type to OutCheck under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchOutCheckResponse : WebPageResponse<OutCheck>
    {
    }
}
