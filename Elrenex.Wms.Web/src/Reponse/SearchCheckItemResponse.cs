/*
 * Fixes the WebPageResponse element type to CheckItem under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchCheckItemResponse : WebPageResponse<CheckItem>
    {
    }
}
