/*
 * Fixes the WebPageResponse element type to DictItem under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchDictItemResponse : WebPageResponse<DictItem>
    {
    }
}
